/*
 * Runs one scanner deletion through the shared static ScanRoot and reports the outcome through
 * OnDeleteComplete, so a caller can run WorkerMethod on a worker thread while a dialog is shown.
 */
namespace ScannerConnectionTool.ViewModel
{
    using ScannerDataModels;
    using ScanInstallerUtilityProxy;

    /// <summary>
    /// Delete scanner dialog.
    /// </summary>
    internal class DeleteScannersDialogVM
    {
        #region Public Event Declartion

        public event OnDeleteMethodCompleteDelegate OnDeleteComplete;

        #endregion
        #region Private user defs
        bool bState;
        private PrinterData oDeletePrinterData;
        #endregion
        #region Public methods
        public DeleteScannersDialogVM(PrinterData oPrinterData)
        {
            this.oDeletePrinterData = oPrinterData;
        }

        /// <summary>
        /// The event is raised on whichever thread runs this method, so handlers that touch the UI
        /// must marshal to the dispatcher.
        /// </summary>
        public void WorkerMethod()
        {
            bState = PrinterDataManager._scanRoot.DeleteScanner(this.oDeletePrinterData);
            OnDeleteComplete(bState, this.oDeletePrinterData);
        }
        #endregion
        #region Public callback declration
        public delegate void OnDeleteMethodCompleteDelegate(bool bDeleteState, PrinterData oPrinterData);
        #endregion
    }
}
