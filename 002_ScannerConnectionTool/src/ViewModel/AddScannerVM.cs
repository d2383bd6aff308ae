/*
 * Drives the add and edit scanner screen. OnOK checks the typed address and builds the new entry
 * from the checkbox fields. It then runs the dialog view model's worker on a separate thread
 * behind a modal progress dialog, and maps the resulting state either to a return to the scanner
 * list or to one of the view's error popups. OnCancel goes back to the list with nothing changed.
 * The checkbox and address values are public fields that OnOK reads as they stand when it is
 * called.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows;
using ScannerConnectionTool.View;
using ScannerDataModels;

namespace ScannerConnectionTool.ViewModel
{
    /// <summary>
    /// View model of the add and edit scanner screen. OnOK installs or updates the scanner while the
    /// progress dialog is shown, then shows the result.
    /// </summary>
    public class AddScannerVM : IViewModel
    {
        private IViewModelServices _viewModelServices;

        public bool bAddbuttons;
        public bool bCheckDefault;
        public bool bCheckIsUseThisScannerOnly;
        public string sOldIPAddress;
        public string sTxtIpAddress;

        public AddScannerVM(IViewModelServices viewModelServices, bool bAddOrUpdate, string sIPAddress)
        {
            this._viewModelServices = viewModelServices;
            this.bAddbuttons = bAddOrUpdate;
            this.sOldIPAddress = sIPAddress;
        }

        public void OnCancel()
        {
            (_viewModelServices as ScannerConnectionController).GotoState(StateManager.InstallerState.PRINTER_LIST, false);
        }

        /// <summary>
        /// Adds a scanner when oOldPrinterData is null, otherwise updates that entry.
        /// </summary>
        public void OnOK(PrinterData oOldPrinterData)
        {
            // The view is looked up among the main window's content children, so this screen must
            // be showing when OnOK runs; First throws otherwise.
            AddScannerUserControl view = ((MainWindow)_viewModelServices.GetContentContainer()).ContentContainer.Children.OfType<AddScannerUserControl>().First();
            bool bUSB = oOldPrinterData != null && oOldPrinterData.IsDeviceConnectedViaUSB;
            // A USB entry keeps its stored address and skips validation. Otherwise a null text box
            // counts as blank, and surrounding spaces are cut.
            string sIPAddress = bUSB ? oOldPrinterData.IPAddress : (sTxtIpAddress ?? "").Trim();
            UriHostNameType addressType = Uri.CheckHostName(sIPAddress);
            if (!bUSB && addressType != UriHostNameType.IPv4 && addressType != UriHostNameType.IPv6 && addressType != UriHostNameType.Dns)
            {
                view.InvalidIP.IsOpen = true;
                return;
            }

            PrinterData oNewPrinterData = new PrinterData()
            {
                IPAddress = sIPAddress,
                // "Use this scanner only" requires "Set as default".
                IsDefaultChecked = bCheckDefault || bCheckIsUseThisScannerOnly,
                IsUseThisScannerChecked = bCheckIsUseThisScannerOnly,
                IsUseThisScanner = true,
                IsDeleteVisible = PrinterDataManager._scanRoot.IsAdmin || PrinterDataManager._scanRoot.IsTwainEnabledForNonAdminUser
            };

            // Failed stays if the dialog closes without the completion handler running, so that
            // case shows the failed-install popup.
            PrinterData.ScannerState eState = PrinterData.ScannerState.Failed;
            PrinterData oResultPrinterData = null;
            AddPrintersDialogVM oDialogVM = new AddPrintersDialogVM(sIPAddress, oNewPrinterData, oOldPrinterData);
            AddPrintersDialog oDialog = new AddPrintersDialog(oOldPrinterData == null);
            oDialog.Owner = Application.Current.MainWindow;
            // The worker reports from its own thread, so the state and result are stored and the
            // dialog is closed on the dialog's dispatcher thread.
            oDialogVM.OnWorkerComplete += (state, data) => oDialog.Dispatcher.Invoke(new Action(() =>
            {
                eState = state;
                oResultPrinterData = data;
                oDialog.Close();
            }));
            // The work runs on its own thread while ShowDialog blocks here, until the completion
            // handler closes the dialog.
            new Thread(new ThreadStart(oDialogVM.WorkerMethod)).Start();
            oDialog.ShowDialog();

            switch (eState)
            {
                case PrinterData.ScannerState.Success:
                case PrinterData.ScannerState.SuccessReboot:
                    (_viewModelServices as ScannerConnectionController).GotoState(StateManager.InstallerState.PRINTER_LIST, false, oResultPrinterData);
                    break;
                case PrinterData.ScannerState.NotCompatible:
                    view.CompatibleScannerPopUP.IsOpen = true;
                    break;
                case PrinterData.ScannerState.AlreadyExist:
                    view.ScannerAlreadyExistPopUp.IsOpen = true;
                    break;
                // Failed, Cancelled and any other state end here.
                default:
                    view.FailedDriverInstallPopUP.IsOpen = true;
                    break;
            }
        }
    }
}
