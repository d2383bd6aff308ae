/*
 * Shows the list of configured scanners, mostly from static PrinterDataManager state, and routes
 * add, edit, delete and options actions to PrinterListVM. The constructor reads admin and TWAIN
 * flags to hide controls, shares the discovered printer collection with the view model, restores
 * the saved selection and then flags the selected printer. Delete takes two steps: OnDelete_Click
 * records the row index and opens a confirmation popup, and OnYes_Click passes that index to the
 * view model and re-enters the PRINTER_LIST state. ShowRemoteScanPopup stores a printer, from
 * which SetTwainSettingUserInfo builds a hyperlink to its TWAIN setting page.
 */
using ScannerConnectionTool.TextResources;
using ScannerConnectionTool.ViewModel;
using ScannerDataModels;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Navigation;

namespace ScannerConnectionTool.View
{
    /// <summary>
    /// Interaction logic for PrinterListView.xaml
    /// </summary>
    public partial class PrinterListView : UserControl, IView
    {
        /// <summary>
        /// Filled in the constructor from GetPrinterItems and passed to GetInstalledUSBDevices when
        /// Add is clicked.
        /// </summary>
        public ObservableCollection<PrinterData> _DiscoveredPrinters = new ObservableCollection<PrinterData>();
        /// <summary>
        /// Sets only Str and Image; no XAML content is loaded by this constructor.
        /// </summary>
        public PrinterListView(string value, Image img)
        {
            this.Str = value;
            this.Image = img;
        }
        public string Str { get; set; }

        public Image Image { get; set; }

        private IViewModelServices _ViewModelService;
        private PrinterListVM _viewModel;
        private PrinterDataManager _printerDataManager;
        /// <summary>
        /// Row index of the last edit or delete button clicked; OnDelete_Click sets it and
        /// OnYes_Click reads it, so nothing may change it between opening the confirmation and
        /// pressing Yes.
        /// </summary>
        private int iIndex = 0;
        private bool bIsAdmin = false;
        private bool bIsCloseAllScanApp = false;
        /// <summary>
        /// Set by ShowRemoteScanPopup; SetTwainSettingUserInfo builds its link from this and does
        /// nothing while it is null.
        /// </summary>
        private PrinterData printerData;


        public PrinterListView(IViewModelServices viewModelServices, IViewModel viewModel)
        {
            InitializeComponent();
            this._ViewModelService = viewModelServices;
            this._viewModel = viewModel as PrinterListVM;
            bIsAdmin = PrinterDataManager._scanRoot.IsAdmin;
            bIsCloseAllScanApp = PrinterDataManager._scanRoot.IsCloseAllPopupRequired;
            // Without admin rights or non-admin TWAIN, Add and options are hidden; with no
            // scanners at all, a popup says none are configured and the control stays disabled
            // until pNoScannerConfigure_Click.
            if (PrinterDataManager._scanRoot.IsAdmin == false && PrinterDataManager._scanRoot.IsTwainEnabledForNonAdminUser == false) {
                this.AddScanButton.Visibility = Visibility.Hidden;
                this.OptionScanButton.Visibility = Visibility.Hidden;
                if (PrinterDataManager._DiscoveredPrinters.Count == 0)
                {
                    this.lblAddScanner.Visibility = Visibility.Hidden;
                    this.NoScannerConfigurePopup.IsOpen = true;
                    this.IsEnabled = false;
                }
            }
            // The options button stays admin-only even when TWAIN is enabled for non-admin users.
            if (PrinterDataManager._scanRoot.IsAdmin == false)
                this.OptionScanButton.Visibility = Visibility.Hidden;

            this._printerDataManager = viewModelServices.GetPrinterDataManager();
            this._DiscoveredPrinters = _printerDataManager.GetPrinterItems();
            if (this._printerDataManager != null)
            {
                // copy printer data to the vm local collection.
                _viewModel._DiscoveredPrinters = PrinterDataManager._DiscoveredPrinters;
            }

            // update selected printer button on the gui.
            if (this.DiscoveredPrintersList.Items.Count >= 0)
            {
                // Restores the selection saved in PrinterDataManager._selectedPrinterIndex.
                this.DiscoveredPrintersList.SelectedIndex = PrinterDataManager._selectedPrinterIndex;
            }
            if (PrinterDataManager._DiscoveredPrinters.Count > 0)
                this.lblAddScanner.Visibility = Visibility.Hidden;
            // update gui and dislplay
            OnPropertyChanged("DiscoveredPrinters");
            // Runs after the selection is set so that the selected printer's IsPrinterSelected
            // flag matches it.
            updateButtonStatus();
            // Gives the main window an automation name for accessibility tools.
            Application.Current.MainWindow.SetValue(AutomationProperties.NameProperty, TextResource.IDS_SCANNER_CONNECTION_TOOL);
        }

        private void ScanAdd_Click(Object o, RoutedEventArgs e)
        {
            // Checks for installed USB devices first; when bNewUSBDeviceFound is set, a notice
            // popup replaces the add view, and its OK handler returns to the list state.
            PrinterDataManager._scanRoot.GetInstalledUSBDevices(_DiscoveredPrinters, 0);
            if (PrinterDataManager._scanRoot.bNewUSBDeviceFound)
            {
                USBScannerPopup.IsOpen = true;
                this.IsEnabled = false;
                return;
            }
            // look for the VM to handle the add.
            _viewModel.OnAddScanClick();
        }

        private void pUSBOk_Click(object sender, RoutedEventArgs e)
        {
            USBScannerPopup.IsOpen = false;
            this.IsEnabled = true;
            _ViewModelService.GetStateManager().GoToState(StateManager.InstallerState.PRINTER_LIST, null);
            return;
        }

        private void OnNo_Click(Object o, RoutedEventArgs e)
        {
            DeleteScannerPopUP.IsOpen = false;
            this.IsEnabled = true;
            // OnDelete_Click disabled both this control and its window, so both are re-enabled on
            // cancel.
            System.Windows.Window.GetWindow(this).IsEnabled = true;
            return;

        }
        private void OnYes_Click(Object o, RoutedEventArgs e)
        {
            DeleteScannerPopUP.IsOpen = false;
            // look for the VM to handle the delete.
            _viewModel.OnDelteClick(iIndex);
            // After the delete, both are re-enabled and the list state is entered again.
            this.IsEnabled = true;
            System.Windows.Window.GetWindow(this).IsEnabled = true;
            _ViewModelService.GetStateManager().GoToState(StateManager.InstallerState.PRINTER_LIST, null);
            return;
        }

        /// <summary>
        /// Walks up the visual tree from the child's parent and returns the first ancestor of type
        /// T, or null at the root; the child itself is never tested. For a Button inside a
        /// ListBoxItem with T = ListBoxItem, that item is returned.
        /// </summary>
        public static T FindParent<T>(FrameworkElement child) where T : DependencyObject
        {
            T correctlyTypedResult = null;
            DependencyObject results = VisualTreeHelper.GetParent(child);

            while (results != null)
            {
                if (results is T)
                {
                    correctlyTypedResult = (T)results;
                    break;
                }
                else
                    results = VisualTreeHelper.GetParent(results);
            }

            return correctlyTypedResult;
        }

        private void OnDelete_Click(Object o, RoutedEventArgs e)
        {
            // Each row's button carries that row's PrinterData as DataContext; IndexOf gives its
            // position, or -1 when it is not in Items.
            PrinterData sPrinterData = (PrinterData)(o as Button).DataContext;
            this.iIndex = DiscoveredPrintersList.Items.IndexOf(sPrinterData);
            DeleteScannerPopUP.IsOpen = true;
            // Control and window stay disabled while the confirmation popup is open.
            this.IsEnabled = false;
            System.Windows.Window.GetWindow(this).IsEnabled = false;
        }

        private void ScanEdit_Click(Object o, RoutedEventArgs e)
        {
            // record which button is clicked.
            PrinterData sPrinterData = (PrinterData)(o as Button).DataContext;
            // The same index field is shared with the delete path.
            this.iIndex = DiscoveredPrintersList.Items.IndexOf(sPrinterData);

            // look for the VM to handle the edit.
            _viewModel.OnEditScanClick(this.iIndex);

        }

        /// <summary>
        /// With no selection, restores the saved index if the list has items. Otherwise clears
        /// IsPrinterSelected on every printer and sets it on the selected one, so exactly one is
        /// flagged; with three printers and SelectedIndex 1, only the second is true.
        /// </summary>
        public void updateButtonStatus()
        {
            // update selected printer button on the gui.
            if (DiscoveredPrintersList.SelectedIndex == -1)
            {
                // An empty list leaves SelectedIndex at -1.
                if (DiscoveredPrintersList.Items.Count > 0)
                {
                    DiscoveredPrintersList.SelectedIndex = PrinterDataManager._selectedPrinterIndex;
                }
            }
            else
            {
                foreach (PrinterData printerData in DiscoveredPrintersList.Items)
                {
                    printerData.IsPrinterSelected = false;
                }

                (DiscoveredPrintersList.SelectedItem as PrinterData).IsPrinterSelected = true;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copies the handler to a local so that an unsubscribe between the null check and the
            // call cannot leave a null delegate.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                var e = new PropertyChangedEventArgs(propertyName);
                handler(this, e);
            }
        }

        private void pNoScannerConfigure_Click(object sender, RoutedEventArgs e)
        {
            NoScannerConfigurePopup.IsOpen = false;
            this.IsEnabled = true;
        }

        #region EnableTwainScan
        private void RemoteScanCloseButton_Click(object sender, RoutedEventArgs e)
        {
            EnableRemoteScanPopup.IsOpen = false;
            this.IsEnabled = true;
        }

        private void SetTwainSettingUserInfo(object sender, RoutedEventArgs e)
        {
            // Nothing is rebuilt while no printer has been stored.
            if (printerData != null)
            {
                String uri = string.Empty;
                Run beforeLink = new Run(TextResource.IDS_ENABLE_TWAIN_SETTING);
                Hyperlink link;
                // An address with ':' is treated as IPv6 and bracketed, as a URI host requires:
                // fe80::1 becomes [fe80::1] before being formatted into TwainSettingUrl's {0}
                // slot.
                if (printerData.IPAddress.Contains(":"))
                {
                    String sIPAddress = "[" + printerData.IPAddress + "]";
                    uri = string.Format(printerData.TwainSettingUrl, sIPAddress);
                }

                else
                {
                    uri = string.Format(printerData.TwainSettingUrl, printerData.IPAddress);
                }

                link = new Hyperlink(new Run(uri));
                // new Uri throws on text it cannot parse; the exception is logged and the link is
                // shown without a target.
                try
                {
                    link.NavigateUri = new Uri(uri);
                    link.RequestNavigate += Hyperlink_RequestNavigate;
                }
                catch (Exception exception)
                {
                    Logger.Log(exception, true);
                }
                // Clears the old inlines so reopening for another printer replaces the text
                // instead of appending.
                TextTwainSettingUserInfo.Inlines.Clear();
                TextTwainSettingUserInfo.Inlines.Add(beforeLink);
                TextTwainSettingUserInfo.Inlines.Add("[");
                TextTwainSettingUserInfo.Inlines.Add(link);
                TextTwainSettingUserInfo.Inlines.Add("]");
            }
        }

        private void Hyperlink_RequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            // Opens the URI with the system's default handler.
            Process.Start(e.Uri.AbsoluteUri);
        }

        public void ShowRemoteScanPopup(PrinterData data)
        {
            this.printerData = data;
            // Disabled while the popup is open; RemoteScanCloseButton_Click re-enables it.
            this.IsEnabled = false;
            EnableRemoteScanPopup.IsOpen = true;
        }

        #endregion

        private void OptionsDialog_Click(Object o, RoutedEventArgs e)
        {
            _viewModel.OnTelemetryOptionsClick();

        }
    }
}
