/*
 * Coordinates the scanner tool: it owns a StateManager that switches page content and a
 * PrinterDataManager that holds the scanner lists, and exposes both to view models through
 * IViewModelServices. It listens to the data manager for selection changes and turns them into an
 * IsPrinterSelected flag for binding. The main constructor must build both managers before
 * Initialize, because Initialize uses each of them.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO.Ports;
using System.Reflection;
using System.Security.Principal;
using System.Windows;
using System.Windows.Threading;
using ScannerConnectionTool.TextResources;
using ScannerConnectionTool.View;
using ScannerDataModels;
using ScanInstallerUtilityProxy;
namespace ScannerConnectionTool.ViewModel
{
    /// <summary>
    /// Printer driver installer class.
    /// </summary>
    public class ScannerConnectionController : IViewModelServices, INotifyPropertyChanged, IPrinterSelectionChangedListener
    {
        #region private members
        private IContentContainer _contentContainer;
        private Dispatcher _dispather;
        private StateManager _stateManager;
        private PrinterDataManager _printerDataManager;
        private AboutWindow aboutWindow;
        private Dispatcher dispatcher;
        #endregion
        #region Installation state.
        /// <summary>
        /// These values are separate from StateManager.InstallerState, which the GotoState methods
        /// use.
        /// </summary>
        public enum InstallState
        {
            PRINTER_LIST = 0,
            ADD_SCANNER,
            UPDATE_SCAN,
            DELETE_SCAN
        }
        #endregion
        /// <summary>
        /// installation state
        /// </summary>
        private InstallState _installationState = InstallState.ADD_SCANNER;
        private bool _isPrinterSelected;

        public ScannerConnectionController(IContentContainer contentContainer, Dispatcher dispatcher)
        {
            _contentContainer = contentContainer;
            _dispather = dispatcher;
            _stateManager = new StateManager(this, _contentContainer);
            _printerDataManager = new PrinterDataManager(this, dispatcher);
            Initialize();
        }

        /// <summary>
        /// This constructor sets only the About window and its dispatcher; the state and data
        /// managers stay null, so members that use them need the other constructor.
        /// </summary>
        public ScannerConnectionController(AboutWindow aboutWindow, Dispatcher dispatcher)
        {
            this.aboutWindow = aboutWindow;
            this.dispatcher = dispatcher;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }
        /// <summary>
        /// Gets the printer data manager.
        /// </summary>
        /// <returns></returns>
        public PrinterDataManager GetPrinterDataManager()
        {
            return _printerDataManager;
        }
        public bool IsPrinterSelected
        {
            get { return _isPrinterSelected; }
            set
            {
                // Unlike InstallationState, this raises PropertyChanged on every set, even when
                // the value is unchanged.
                _isPrinterSelected = value;
                OnPropertyChanged("IsPrinterSelected");
            }
        }

        /// <summary>
        /// To get current version info.
        /// </summary>
        public string Version
        {
            get
            {
                // Read from the running assembly each time it is asked for.
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary>
        /// Initializes.
        /// </summary>
        /// <returns></returns>
        public bool Initialize()
        {
            _stateManager.Initialize();
            // Registration comes after the state manager is initialized; a repeated call adds no
            // duplicate, since the data manager skips listeners it already holds.
            this._printerDataManager.RegisterPrinterSelectionChangedListener(this);
            return true;
        }

        /// <summary>
        /// Update on selection status.
        /// </summary>
        /// <param name="selectedPrinters"></param>
        public void OnPrinterSelectionChanged(ObservableCollection<PrinterData> selectedPrinters)
        {
            // Only the count matters: any item sets the flag true, and an empty collection sets it
            // false.
            if (selectedPrinters.Count > 0)
            {
                IsPrinterSelected = true;
            }
            else
            {
                IsPrinterSelected = false;
            }
        }
        public void SetUsethisscannerOnly(bool fusethisscanner)
        {
            _stateManager.setUsethisscanFlag(fusethisscanner);
        }

        public void GotoState(StateManager.InstallerState state, bool AddOrEdit )
        {
            // AddOrEdit is not used here; this overload moves to the state with no printer data.
            _stateManager.GoToState(state, null);
        }
        public void GotoState(StateManager.InstallerState state, bool AddOrEdit, PrinterData oPrinterData)
        {
            // The printer to edit is passed through to the state manager; AddOrEdit is again not
            // used.
            _stateManager.GoToState(state,oPrinterData);
        }
        /// <summary>
        /// Gets the state manager.
        /// </summary>
        /// <returns></returns>
        public StateManager GetStateManager()
        {
            return _stateManager;
        }

        /// <summary>
        /// Gets the  content container.
        /// </summary>
        /// <returns></returns>
        public IContentContainer GetContentContainer()
        {
            return _contentContainer;
        }
        public InstallState InstallationState
        {
            get { return _installationState; }
            set
            {
                // Notification is raised only when the value actually changes.
                if (value != _installationState)
                {
                    _installationState = value;
                    OnPropertyChanged("InstallationState");
                }
            }
        }
    }
}
