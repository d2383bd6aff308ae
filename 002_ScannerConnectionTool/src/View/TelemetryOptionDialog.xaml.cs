/*
 * User control for choosing whether to share diagnostic data. It preselects a radio button from
 * the stored telemetry value, labels both buttons and the main window for screen readers, and
 * passes the choice or a cancel to its view model. The checked handlers record the choice in a
 * static field as 1 for enabled or 0 for disabled, and OK sends that value on.
 */
using ScannerConnectionTool.TextResources;
using ScannerConnectionTool.ViewModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation;

namespace ScannerConnectionTool.View
{
    public partial class TelemetryOptionDialog : UserControl, IView
    {
        /// <summary>
        /// Static, so the last recorded choice is shared by all instances and survives between
        /// dialogs; it starts at 0.
        /// </summary>
        private static int radioButtonStatus;
        private ScannerConnectionTool.ViewModel.TelemetryOptionDialogVM _viewModel;
        #region Consructor

        public TelemetryOptionDialog(IViewModelServices viewModelServices, IViewModel viewModel)
        {
            InitializeComponent();
            if (PrinterDataManager._scanRoot.GetTelemetryValue())
            {
                rbShareDataEnabled.IsChecked = true;
            }
            else
            {
                rbShareDataDisabled.IsChecked = true;
            }
            // The view model arrives through the IViewModel parameter and is cast to the dialog's
            // own view model type.
            _viewModel = viewModel as TelemetryOptionDialogVM;
            // Joining the shared caption with Enabled or Disabled gives each radio button a
            // distinct accessible name.
            string automationName = TextResource.IDS_SHARE_DIAGNOSTIC_DATA + " " + TextResource.IDS_ENABLED;
            this.rbShareDataEnabled.SetValue(AutomationProperties.NameProperty, automationName);
            automationName = TextResource.IDS_SHARE_DIAGNOSTIC_DATA + " " + TextResource.IDS_DISABLED;
            this.rbShareDataDisabled.SetValue(AutomationProperties.NameProperty, automationName);
            automationName = TextResource.IDS_SCANNER_CONNECTION_TOOL + " " + TextResource.IDS_SHARE_DIAGNOSTIC_DATA + " " + TextResource.IDS_TELEMETRY_OPTIONS;
            // This changes the accessible name of the whole main window, not just of this control.
            Application.Current.MainWindow.SetValue(AutomationProperties.NameProperty, automationName);

        }

        #endregion

        #region Cancel
        public void Cancel_Click(object sender, RoutedEventArgs e)
        {
            _viewModel.OnCancel();
        }
        #endregion

        private void ShareDataEnable_Checked(object sender, RoutedEventArgs e)
        {
            radioButtonStatus = 1;
        }
        private void ShareDataDisable_Checked(object sender, RoutedEventArgs e)
        {
            radioButtonStatus = 0;
        }

        private void OK_Click(object sender, RoutedEventArgs e)
        {
            // Sends whichever value the checked handlers last stored, 1 for enabled and 0 for
            // disabled.
            _viewModel.OnOk(radioButtonStatus);
        }

    }
}
