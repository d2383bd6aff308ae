/*
 * Holds the printer and scanner lists that the view models share, mostly in static fields, and
 * fills them from one static ScanRoot. The constructor loads the lists at once, and
 * GetPrinterItems rebuilds a single instance collection and returns it. Selecting a printer stores
 * it in the static _selectedPrinter and then tells every registered listener, passing the filtered
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Threading;
using ScannerConnectionTool.TextResources;
using ScannerDataModels;
using ScanInstallerUtilityProxy;

namespace ScannerConnectionTool.ViewModel
{
    /// <summary>
    /// Printer DataManager
    /// </summary>
    public class PrinterDataManager
    {
        #region Private  declrations
        /// <summary>
        /// ViewModel Services
        /// </summary>
        private IViewModelServices _viewModelServices;

        /// <summary>
        /// Dispather reference
        /// </summary>
        private Dispatcher _dispatcher;

        /// <summary>
        /// ScanRoot object
        /// </summary>
        public static ScanRoot _scanRoot = new ScanRoot();

        /// <summary>
        /// Discovered printer list.
        /// </summary>
        public static ObservableCollection<PrinterData> _DiscoveredPrinters = new ObservableCollection<PrinterData>();
        public List<PrinterData> _discoveredPrinters = new List<PrinterData>();

        /// <summary>
        /// Installed printer list.
        /// </summary>
        public static ObservableCollection<PrinterData> _InstalledPrinters =
                       new ObservableCollection<PrinterData>();

        /// <summary>
        /// Selected printer Data
        /// </summary>
        public static PrinterData _selectedPrinter = new PrinterData();
        public static int _selectedPrinterIndex = 0;

        /// <summary>
        /// Background Installation Thread
        /// </summary>
        public Thread _backgroundInstallationThread;

        /// <summary>
        /// All printer items
        /// </summary>
        private ObservableCollection<PrinterData> _allPrinterItems = new ObservableCollection<PrinterData>();

        /// <summary>
        /// filtered Printer items
        /// </summary>
        public ObservableCollection<PrinterData> _filteredPrinterItems = new ObservableCollection<PrinterData>();

        /// <summary>
        /// Printer selection changed listeners.
        /// </summary>
        private List<IPrinterSelectionChangedListener> _printerSelectionChangedListeners = new List<IPrinterSelectionChangedListener>();
        #endregion

        #region Public Declarations
        /// <summary>
        /// Installed Fonts directory.
        /// </summary>
        public string _fontsDirPath = Environment.GetFolderPath(Environment.SpecialFolder.Fonts);
        /// <summary>
        /// To decide weather True type references should get refreshed.
        /// </summary>
        public bool _bRefreshselectedPrinterFonts;
        #endregion

        public string sIPAddress = string.Empty;
        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="viewModelServices"></param>
        public PrinterDataManager(IViewModelServices viewModelServices, Dispatcher dispatcher)
        {
            this._viewModelServices = viewModelServices;
            this._dispatcher = dispatcher;

            // GetPrinterItems returns the same _allPrinterItems instance on every call, so after
            // this constructor both static lists refer to it, and the later call clears it before
            // refilling it from GetPrinterList.
            _InstalledPrinters = GetPrinterItems();
            _scanRoot.GetInstalledUSBDevices(_InstalledPrinters, 0);
            _DiscoveredPrinters = GetPrinterItems();
        }

        /// <summary>
        /// Get Screen resolution height.
        /// </summary>
        public double ScreenResolutionHeight
        {
            // WPF reports this height in device-independent units, not physical pixels.
            get { return SystemParameters.PrimaryScreenHeight; }
        }

        /// <summary>
        /// Update selected printer items.
        /// </summary>
        /// <param name="data"></param>
        public void UpdateSelectedPrinterItems(PrinterData data)
        {
            _selectedPrinter = data;
            // Listeners receive _filteredPrinterItems, not the item passed in; the controller only
            // checks its count.
            NotifyPrinterSelectionChangedListeners(this._filteredPrinterItems);
        }

        /// <summary>
        /// Getting the printer items
        /// </summary>
        /// <returns></returns>
        public ObservableCollection<PrinterData> GetPrinterItems()
        {
            try
            {
                // Clearing first keeps repeated calls from duplicating entries in the returned
                // collection.
                this._allPrinterItems.Clear();
                // GetPrinterList is called twice, once for the null check and once to iterate.
                if (_scanRoot.GetPrinterList() != null)
                {
                    foreach (PrinterData item in _scanRoot.GetPrinterList())
                    {
                        if (item.IsDefaultChecked)
                        {
                            // Default items go to the front, so the last default met ends up
                            // first: A, B(default), C, D(default) yields D, B, A, C.
                            this._allPrinterItems.Insert(0, item);
                        }
                        else
                        {
                            this._allPrinterItems.Add(item);
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                // A failure is only logged; the caller gets whatever was added before the
                // exception, possibly an empty collection.
                Logger.Log("PrinterDataManager: GetPrinters from FMURoot Failed- " + exp.Message, Logger.Severity.Error, true, 0);
            }
            return _allPrinterItems;
        }

        /// <summary>
        /// Returns the static selection, which is shared by all instances of this class.
        /// </summary>
        public PrinterData GetSelectedPrinterItem()
        {
            return _selectedPrinter;
        }

        public void SetContaierContent()
        {
        }

        public void RegisterPrinterSelectionChangedListener(IPrinterSelectionChangedListener listener)
        {
            // Registering the same listener twice is ignored, so each listener is notified once
            // per change.
            if (!(this._printerSelectionChangedListeners.Contains(listener)))
            {
                this._printerSelectionChangedListeners.Add(listener);
            }
        }
        private void NotifyPrinterSelectionChangedListeners(ObservableCollection<PrinterData> selectedPrinterItems)
        {
            // Listeners are called synchronously, in registration order, on the caller's thread.
            foreach(IPrinterSelectionChangedListener item in _printerSelectionChangedListeners)
            {
                // The parameter is not read; the instance field is what listeners get.
                item.OnPrinterSelectionChanged(_filteredPrinterItems);
            }
        }
    }
}
