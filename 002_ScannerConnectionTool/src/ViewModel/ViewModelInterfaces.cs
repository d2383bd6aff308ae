/*
 * Contracts for receiving the current printer selection and for reaching the printer data manager,
 * the content container and the state manager.
 */
using ScannerDataModels;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using System.Windows;

namespace ScannerConnectionTool.ViewModel
{
    public interface IPrinterSelectionChangedListener
    {
        void OnPrinterSelectionChanged(ObservableCollection<PrinterData> selectedPrinters);
    }

    public interface IViewModelServices
    {
        PrinterDataManager GetPrinterDataManager();
        IContentContainer GetContentContainer();
        StateManager GetStateManager();
    }
}
