/*
 * About window owned by the application's main window, which focuses its title once loaded, hides
 * on a left mouse release and closes on the close command.
 */
using ScannerConnectionTool.ViewModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace ScannerConnectionTool.View
{
    /// <summary>
    /// Interaction logic for AboutWindow.xaml
    /// </summary>
    public partial class AboutWindow : Window
    {
        #region Constructor
        public AboutWindow()
        {
            InitializeComponent();
            // Giving the window an owner keeps it above the main window and ties it to the main
            // window's lifetime.
            this.Owner = Application.Current.MainWindow;
            this.Loaded += AboutWindow_Loaded;
        }

        private void AboutWindow_Loaded(object sender, RoutedEventArgs e)
        {
            AboutTitle.Focus();
        }
        #endregion

        #region Public methods

        public bool IsExpandedView()
        {
            return false;
        }

        public void ResetViewSize()
        {
        }

        private void Window_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            // Hide leaves this window instance open, unlike OnCloseCmdExecuted, which closes it.
            this.Hide();
        }

        /// <summary>
        /// Runs after the native window handle is created, so the icon removal acts on a real
        /// window.
        /// </summary>
        protected override void OnSourceInitialized(System.EventArgs e)
        {
            IconHelper.RemoveIcon(this);
        }

        private void OnCloseCmdExecuted(object sender, ExecutedRoutedEventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
