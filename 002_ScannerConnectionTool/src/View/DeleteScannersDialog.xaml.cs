using System.Windows;

namespace ScannerConnectionTool.View
{
    /// <summary>
    /// Interaction logic for DeleteScannersDialog.xaml
    /// </summary>
    public partial class DeleteScannersDialog : Window
    {
        /// <summary>
        /// Shows only a spinner and wait text. Callers open and close the window.
        /// </summary>
        public DeleteScannersDialog()
        {
            InitializeComponent();
        }
    }
}
