/*
 * Provides the form for adding or editing a scanner, where the user types an IP address or host
 * name (or sees "USB") and sets two checkboxes: default scanner and use-this-scanner-only. The
 * constructor preloads the form from an existing PrinterData when one is given and sets which
 * controls are enabled. The checkbox handlers copy each choice into AddScannerVM flags and keep
 * the two boxes consistent. Add_Click passes the typed address to the view model and calls OnOK,
 * then the popup OK handlers close their popup and re-enable the control that Add_Click disabled.
 */
using ScannerConnectionTool.ViewModel;
using ScannerDataModels;
using System;
using System.Windows;
using System.Windows.Controls;

namespace ScannerConnectionTool.View
{
    /// <summary>
    /// Interaction logic for AddScannerUserControl.xaml
    /// </summary>
    public partial class AddScannerUserControl : UserControl, IView
    {
        private IViewModelServices _ViewModelService;
        private AddScannerVM _viewModel;
        /// <summary>
        /// Holds the printer being edited, or null when adding a new one; Add_Click passes it to
        /// OnOK only when the view model's bAddbuttons is false.
        /// </summary>
        private PrinterData oSelectedPrintersPrinterData;
        private Boolean fUsethisScan = false;

        public IViewModelServices _viewModelServices;

        /// <summary>
        /// A non-null oPrinterData means an existing scanner is being edited, so its address and
        /// both checkbox states are loaded into the form.
        /// </summary>
        public AddScannerUserControl(IViewModelServices viewModelServices, IViewModel viewModel, PrinterData oPrinterData = null, Boolean fUsethisScan = false)
        {
            InitializeComponent();
            this._ViewModelService = viewModelServices;
            this._viewModel = viewModel as AddScannerVM;
            this.fUsethisScan = fUsethisScan;
            // Non-admin users without non-admin TWAIN enabled cannot type an address.
            if (PrinterDataManager._scanRoot.IsAdmin == false && PrinterDataManager._scanRoot.IsTwainEnabledForNonAdminUser == false)
                this.txtIPorHostName.IsEnabled = false;
            viewModelServices.GetPrinterDataManager();
            if (oPrinterData != null) {
                if (oPrinterData.IsDeviceConnectedViaUSB)
                    this.txtIPorHostName.Text = "USB";
                else
                    this.txtIPorHostName.Text = oPrinterData.IPAddress;

                // The view model flags are set straight from the data as well as through the
                // checkboxes, so they hold the stored values even when setting IsChecked to its
                // current value raises no Checked or Unchecked event.
                _viewModel.bCheckDefault = oPrinterData.IsDefaultChecked;
                _viewModel.bCheckIsUseThisScannerOnly = oPrinterData.IsUseThisScannerChecked;

                cbDefaultScanner.IsChecked = oPrinterData.IsDefaultChecked;
                cbThisScanner.IsChecked = oPrinterData.IsUseThisScannerChecked;
                this.oSelectedPrintersPrinterData = oPrinterData;
                // Gives the view model the address as it was before any edit.
                _viewModel.sOldIPAddress = oSelectedPrintersPrinterData.IPAddress;
            }

            // With an empty address, Add starts disabled; the first text change enables it through
            // txtIPAddress_TextChanged.
            if (string.IsNullOrEmpty(txtIPorHostName.Text))
                AddButton.IsEnabled = false;
            // A USB device has no editable address, so the field is locked and Add is enabled
            // anyway.
            if (oPrinterData != null && oPrinterData.IsDeviceConnectedViaUSB)
            {
                txtIPorHostName.IsEnabled = false;
                AddButton.IsEnabled = true;
            }
        }

        public void Cancel_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.OnCancel();
        }

        public void Add_Click(object sender, RoutedEventArgs e)
        {
            // Disables the whole control while the view model handles the request; each popup OK
            // handler below sets IsEnabled back to true.
            IsEnabled = false;
            _viewModel.sTxtIpAddress = txtIPorHostName.Text;

            // When bAddbuttons is false this is an edit and the original printer data goes to
            // OnOK; otherwise null goes instead.
            if (_viewModel.bAddbuttons == false)
                _viewModel.OnOK(oSelectedPrintersPrinterData);
            else
                _viewModel.OnOK(null);
        }

        public void OnIPOk_Click(object sender, RoutedEventArgs e)
        {
            InvalidIP.IsOpen = false;
            this.IsEnabled = true;
        }

        private void cbDefault_Checked(object sender, RoutedEventArgs e)
        {
            _viewModel.bCheckDefault = true;
            // "Use this scanner only" is available only while the default box is checked; the grey
            // foreground shows it as disabled.
            cbThisScanner.IsEnabled = true;
            cbThisScanner.Foreground = System.Windows.Media.Brushes.Black;
        }

        private void cbDefault_Unchecked(object sender, RoutedEventArgs e)
        {
            _viewModel.bCheckDefault = false;
            cbThisScanner.IsEnabled = false;
            cbThisScanner.Foreground = System.Windows.Media.Brushes.Gray;
        }

        private void txtIPAddress_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Any change enables Add, clearing the box included; emptiness is checked only in the
            // constructor.
            AddButton.IsEnabled = true;
        }

        private void pCancel_Click(object sender, RoutedEventArgs e)
        {
            AddScannerPopUP.IsOpen = false;
        }

        private void pNotCompatibleOk_Click(object sender, RoutedEventArgs e)
        {
            CompatibleScannerPopUP.IsOpen = false;
            this.IsEnabled = true;
        }

        private void pFailedDriverOk_Click(object sender, RoutedEventArgs e)
        {
            FailedDriverInstallPopUP.IsOpen = false;
            this.IsEnabled = true;
        }

        private void cbIsScanner_Checked(object sender, RoutedEventArgs e)
        {
            _viewModel.bCheckIsUseThisScannerOnly = true;
            // Choosing this-scanner-only forces the default box on and locks it; unchecking
            // unlocks it but leaves it checked.
            cbDefaultScanner.IsChecked = true;
            cbDefaultScanner.IsEnabled = false;
        }

        private void cbIsScanner_UnChecked(object sender, RoutedEventArgs e)
        {
            _viewModel.bCheckIsUseThisScannerOnly = false;
            cbDefaultScanner.IsEnabled = true;
        }

        private void pScannerExistOk_Click(object sender, RoutedEventArgs e)
        {
            ScannerAlreadyExistPopUp.IsOpen = false;
            this.IsEnabled = true;
        }
    }
}
