

/*
 * View model for the telemetry options screen. Both of its handlers send the installer back to the
 * printer list through the controller.
 */
namespace ScannerConnectionTool.ViewModel
{
    public class TelemetryOptionDialogVM : IViewModel
    {
        private IViewModelServices _viewModelServices;
        public int radioButtonStatus = 0;

        public TelemetryOptionDialogVM(IViewModelServices viewModelServices)
        {
            _viewModelServices = viewModelServices;
        }

        public void OnCancel()
        {
            (_viewModelServices as ScannerConnectionController).GotoState(StateManager.InstallerState.PRINTER_LIST, false);
        }

        public void OnOk(int radioButtonStatus)
        {
            // Saves the chosen option on _scanRoot before going back, so OK keeps the choice and
            // Cancel does not.
            PrinterDataManager._scanRoot.SetTelimetryOption(radioButtonStatus);
            (_viewModelServices as ScannerConnectionController).GotoState(StateManager.InstallerState.PRINTER_LIST, false);
        }

    }
}
