/*
 * Backs the scanner list page: it holds the discovered scanners, raises change notifications for
 * binding, and turns add, edit, delete and telemetry clicks into state changes on the
 * ScannerConnectionController reached through the services object. Before moving to the add or
 * edit state, it tells the controller whether another scanner is marked for exclusive use.
 * Deletion runs on a worker thread while a modal dialog blocks the UI thread until the worker
 * reports back.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using ScannerConnectionTool.TextResources;
using ScannerConnectionTool.View;
using ScannerDataModels;
using ScanInstallerUtilityProxy;

namespace ScannerConnectionTool.ViewModel
{
    /// <summary>
    /// Printer list.
    /// </summary>
    internal class PrinterListVM : IViewModel, INotifyPropertyChanged
    {
        #region Private Members
        private IViewModelServices _viewModelServices;
        /// <summary>
        /// This is its own collection, separate from the static one in PrinterDataManager; this
        /// class only reads it and removes from it.
        /// </summary>
        public ObservableCollection<PrinterData> _DiscoveredPrinters = new ObservableCollection<PrinterData>();
        /// <summary>
        /// Only OnEditScanClick changes this, to false, and it is passed along with each state
        /// change.
        /// </summary>
        private bool fAddScanner = true;
        private PrinterData printerData = new PrinterData();
        bool bDeleteState;
        DeleteScannersDialog oDeleteScannerDialogs;
        #endregion
        #region Public Constructors

        public PrinterListVM()
        {
        }

        public PrinterListVM(IViewModelServices viewModelServices)
            : this()
        {
            this._viewModelServices = viewModelServices;
        }
        #endregion
        private bool _isPrinterSelected;

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the handler first means a handler removed between the check and the call
            // cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }
        public bool IsPrinterSelected
        {
            get { return _isPrinterSelected; }
            set
            {
                if (_isPrinterSelected != value)
                {
                    _isPrinterSelected = value;
                    OnPropertyChanged("IsPrinterSelected");
                }
            }
        }

        public ObservableCollection<PrinterData> DiscoveredPrinters
        {
            get { return _DiscoveredPrinters; }
            // The setter discards the value, so bindings always see the field.
            private set { }
        }

        /// <summary>
        /// ONCLICK of Telemetry options
        /// </summary>
        public void OnTelemetryOptionsClick()
        {
            // The as cast yields null when the services object is not the controller.
            ScannerConnectionController viewModelControll = this._viewModelServices as ScannerConnectionController;
            viewModelControll.GotoState(StateManager.InstallerState.Telemetry_Options, this.fAddScanner);
        }

        /// <summary>
        /// Onclick of add scan
        /// </summary>
        public void OnAddScanClick()
        {
            ScannerConnectionController viewModelControll = this._viewModelServices as ScannerConnectionController;
            // Each unchecked item before the first checked one sets false, and the first checked
            // one sets true and stops; for example, unchecked then checked gives false, then true.
            // An empty list makes no call, so the earlier flag stays.
            for (int i = 0; i < _DiscoveredPrinters.Count; ++i)
            {
                if (_DiscoveredPrinters.ElementAt(i).IsUseThisScannerChecked)
                {
                    viewModelControll.SetUsethisscannerOnly(true);
                    break;
                }
                viewModelControll.SetUsethisscannerOnly(false);
            }

            viewModelControll.GotoState(StateManager.InstallerState.ADD_SCANNER, this.fAddScanner);
        }

        /// <summary>
        /// Delete selected printer.
        /// </summary>
        public void OnDelteClick(int index)
        {
            DeleteScannersDialogVM oDeleteDialogVM = new DeleteScannersDialogVM(_DiscoveredPrinters.ElementAt(index));
            oDeleteDialogVM.OnDeleteComplete += OnDeleteMethodComplete;
            oDeleteScannerDialogs = new DeleteScannersDialog();
            oDeleteScannerDialogs.Owner = Application.Current.MainWindow;
            // The worker calls back through the dialog's dispatcher, and Invoke waits until the UI
            // thread runs the callback inside ShowDialog's loop.
            Thread oThread = new Thread(new ThreadStart(oDeleteDialogVM.WorkerMethod));
            oThread.Start();
            oDeleteScannerDialogs.ShowDialog();

            // bDeleteState is assigned in the same dispatched delegate that closes the dialog, so
            // it holds this deletion's result once ShowDialog returns.
            if (bDeleteState)
            {
                // Removing by index relies on the list not having changed while the dialog was
                // open.
                _DiscoveredPrinters.RemoveAt(index);
                OnPropertyChanged("DiscoveredPrinters");
            }
        }

        private void OnDeleteMethodComplete(bool bState, PrinterData oPrinterData)
        {
            oDeleteScannerDialogs.Dispatcher.Invoke(DispatcherPriority.Normal, new Action(() =>
             {
                 oDeleteScannerDialogs.Close();
                 bDeleteState = bState;
             }));
        }

        /// <summary>
        /// OnClick of Edit scan
        /// </summary>
        /// <param name="index"></param>
        public void OnEditScanClick(int index)
        {
            ScannerConnectionController viewModelControll = this._viewModelServices as ScannerConnectionController;
            // The scanner being edited is skipped, so only the other scanners decide the flag: for
            // index 1 in unchecked, checked, checked, item 0 sets false, item 1 is skipped and
            // item 2 sets true.
            for (int i = 0; i < _DiscoveredPrinters.Count; ++i)
            {
                PrinterData data = _DiscoveredPrinters.ElementAt(i);
                if (index != i)
                {
                    if (data.IsUseThisScannerChecked)
                    {
                        viewModelControll.SetUsethisscannerOnly(true);
                        break;
                    }
                    else
                    {
                        viewModelControll.SetUsethisscannerOnly(false);
                    }
                }
            }

            PrinterData data1 = _DiscoveredPrinters.ElementAt(index);
            fAddScanner = false;
            (this._viewModelServices as ScannerConnectionController).GotoState(StateManager.InstallerState.UPDATE_SCAN, this.fAddScanner, data1);
        }
    }
}
