/*
 * Runs one add or edit of a scanner on the shared ScanRoot and reports the outcome through
 * OnWorkerComplete. The constructor stores the address, the new data and, for edits, the current
 * data. WorkerMethod adds when the old data is null and updates otherwise.
 */
using ScannerDataModels;
using System.Runtime.Remoting.Contexts;
using System.Diagnostics.Eventing.Reader;

namespace ScannerConnectionTool.ViewModel
{
    class AddPrintersDialogVM
    {
        private PrinterData.ScannerState State;
        private string sIPAddress;

        private PrinterData oNewPrinterData;
        private PrinterData oPrinterData;
        private PrinterData oOldPrinterData;

        public AddPrintersDialogVM(string IpAddress, PrinterData oNewPrinterData, PrinterData oOldPrinterData)
        {
            this.sIPAddress = IpAddress;
            this.oPrinterData = new PrinterData();
            this.oNewPrinterData = oNewPrinterData;
            this.oOldPrinterData = oOldPrinterData;

        }

        public void WorkerMethod()
        {
            if(oOldPrinterData == null)
            {
                this.oNewPrinterData.IsUseThisScanner = true;
                // AddPrinter may replace oNewPrinterData through ref, so the event receives the
                // object as it stands afterwards.
                State = PrinterDataManager._scanRoot.AddPrinter(this.sIPAddress, ref this.oNewPrinterData);
                OnWorkerComplete(State, oNewPrinterData);
            } else {
                // On edit, users who are not admins and lack TWAIN for non-admins lose the delete
                // option.
                if (!PrinterDataManager._scanRoot.IsAdmin && !PrinterDataManager._scanRoot.IsTwainEnabledForNonAdminUser)
                {
                    //Set IsDeleteVisible to False here
                    this.oNewPrinterData.IsDeleteVisible = false;
                }
                State = PrinterDataManager._scanRoot.UpdateScanData(oOldPrinterData, ref oNewPrinterData);
                OnWorkerComplete(State, oNewPrinterData);
            }
        }

        public delegate void OnWorkerMethodCompleteDelegate(PrinterData.ScannerState eScannerState, PrinterData oPrinterData);
        /// <summary>
        /// WorkerMethod invokes this without a null check, so a handler must be attached before it
        /// runs.
        /// </summary>
        public event OnWorkerMethodCompleteDelegate OnWorkerComplete;


    }
}
