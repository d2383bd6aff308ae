/*
 * Drives the installer's screens. Each state change builds a fresh view model and view pair for
 * that state, binds the view to the view model and hands the view to the content container.
 * GoToState saves the outgoing state in _previousState, then ProcessStateChangeRequest builds the
 * new screen and shows it. The flag set by setUsethisscanFlag is read only when a screen is built,
 * so it must be set before the GoToState call it is meant to affect.
 */
using System;
using System.Linq;
using ScannerConnectionTool.View;
using ScannerDataModels;

namespace ScannerConnectionTool.ViewModel
{
    /// <summary>
    /// This class handles all the state changes and corresponding view/viewmodel changes.
    /// We want to transition state from this class. This is to leverage navigation and history
    //  handling.
    /// </summary>
    public class StateManager
    {
        /// <summary>
        /// GetViewModelMapping has screens only for PRINTER_LIST, ADD_SCANNER, UPDATE_SCAN and
        /// Telemetry_Options; for SCANNER_SELECTION and DELETE_SCAN it returns null.
        /// </summary>
        public enum InstallerState
        {
            PRINTER_LIST,
            SCANNER_SELECTION,
            ADD_SCANNER,
            UPDATE_SCAN,
            DELETE_SCAN,
            Telemetry_Options
        };

        private IViewModelServices _viewModelServices;

        private IContentContainer _contentContainer;

        /// <summary>
        /// Starts at the enum's first value, PRINTER_LIST, so the first GoToState saves
        /// PRINTER_LIST as the previous state.
        /// </summary>
        private InstallerState _state;
        private InstallerState _previousState;
        private bool bUsethisScan;

        public StateManager(IViewModelServices viewModelServices, IContentContainer contentContainer)
        {
            _viewModelServices = viewModelServices;
            _contentContainer = contentContainer;
        }

        /// <summary>
        /// Passes no printer data, so the remote-scan popup check is skipped.
        /// </summary>
        public void Initialize()
        {
            GoToState(InstallerState.PRINTER_LIST, null);
        }
        /// <summary>
        /// Builds new objects on every call and caches nothing, so going back to a state gives a
        /// fresh view model.
        /// </summary>
        private Tuple<IViewModel, IView> GetViewModelMapping(InstallerState state, PrinterData oPrinterData)
        {
            Tuple<IViewModel, IView> viewModelMapping = null;

            switch (state)
            {
                case InstallerState.PRINTER_LIST:
                    var printerListVM = new PrinterListVM(_viewModelServices);
                    var printerList = new PrinterListView(_viewModelServices, printerListVM);
                    printerList.DataContext = printerListVM;
                    viewModelMapping = new Tuple<IViewModel, IView>(printerListVM, printerList);
                    break;

                case InstallerState.ADD_SCANNER:
                    // When printer data is given, the view's last argument is false in both
                    // IPAddress branches. Only without printer data does the stored bUsethisScan
                    // flag reach the view.
                    if (oPrinterData != null)
                    {
                        if(oPrinterData.IPAddress == null)
                        {
                            var addScannerVMnohost = new AddScannerVM(_viewModelServices, true, "");
                            var addScannervw = new AddScannerUserControl(_viewModelServices, addScannerVMnohost, null, false);
                            addScannervw.DataContext = addScannerVMnohost;
                            viewModelMapping = new Tuple<IViewModel, IView>(addScannerVMnohost, addScannervw);
                        }
                        else
                        {
                            var addScannerVM = new AddScannerVM(_viewModelServices, true, "");
                            var addScannervw = new AddScannerUserControl(_viewModelServices, addScannerVM, null, false);
                            addScannervw.DataContext = addScannerVM;
                            viewModelMapping = new Tuple<IViewModel, IView>(addScannerVM, addScannervw);
                        }
                    }
                    else
                    {
                        var addScannerVMnew = new AddScannerVM(_viewModelServices, true, "");
                        var addScannervw = new AddScannerUserControl(_viewModelServices, addScannerVMnew, null, bUsethisScan);
                        addScannervw.DataContext = addScannerVMnew;
                        viewModelMapping = new Tuple<IViewModel, IView>(addScannerVMnew, addScannervw);
                    }
                    break;

                case InstallerState.UPDATE_SCAN:
                    // Reads oPrinterData.IPAddress directly, so an update needs non-null printer
                    // data. The address goes to the view model and the whole record goes to the
                    // view.
                    var updateScannerVM = new AddScannerVM(_viewModelServices, false, oPrinterData.IPAddress);
                    var updateScannervw = new AddScannerUserControl(_viewModelServices,updateScannerVM, oPrinterData, bUsethisScan);
                    updateScannervw.DataContext = updateScannerVM;
                    viewModelMapping = new Tuple<IViewModel, IView>(updateScannerVM, updateScannervw);
                    break;

                case InstallerState.Telemetry_Options:
                    var telmetryOptionVM = new TelemetryOptionDialogVM(_viewModelServices);
                    var telemtryOptionsView = new TelemetryOptionDialog(_viewModelServices,telmetryOptionVM);
                    telemtryOptionsView.DataContext = telmetryOptionVM;
                    viewModelMapping = new Tuple<IViewModel, IView>(telmetryOptionVM, telemtryOptionsView);
                    break;
            }
            return viewModelMapping;
        }

        public void GoToState(InstallerState state,bool AddOrEdit, PrinterData oPrinterData)
        {
            _previousState = _state;

            _state = state;
            ProcessStateChangeRequest(state, oPrinterData);
        }
        public void setUsethisscanFlag(bool fusethisscan)
        {
            bUsethisScan = fusethisscan;
        }

        /// <summary>
        /// For example, calling GoToState(PRINTER_LIST) from ADD_SCANNER leaves _previousState at
        /// ADD_SCANNER and _state at PRINTER_LIST.
        /// </summary>
        public void GoToState(InstallerState state, PrinterData oPrinterData = null)
        {
            _previousState = _state;

            _state = state;
            ProcessStateChangeRequest(state, oPrinterData);
        }

        

        /// <summary>
        /// Needs a state that GetViewModelMapping maps, because Item2 of its result is used without
        /// a check.
        /// </summary>
        private void ProcessStateChangeRequest(InstallerState state, PrinterData oPrinterData)
        {
            var viewModelMapping = GetViewModelMapping(state, oPrinterData);
            _state = state;

            // Only the view goes to the container; the view model stays reachable as the view's
            // DataContext.
            _contentContainer.SetContent(viewModelMapping.Item2);

            // Going back to the printer list with a printer that has neither TWAIN remote scan nor
            // Mopria enabled opens the remote-scan popup for that printer. The cast holds because
            // PRINTER_LIST always builds a PrinterListView.
            if (state == InstallerState.PRINTER_LIST && oPrinterData != null)
            {
                if (!oPrinterData.bTwainRemoteScanEnabled && !oPrinterData.bMopriaEnabled)
                {
                    ((PrinterListView)viewModelMapping.Item2).ShowRemoteScanPopup(oPrinterData);
                }
            }
        }
    }
}
