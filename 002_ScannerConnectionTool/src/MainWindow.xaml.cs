/*
 * Hosts the main window, which binds to a ScannerConnectionController and swaps views into its
 * content area through SetContent. Once the native window exists, OnSourceInitialized hooks its
 * message loop and registers for USB notifications, so device arrival and removal messages raise
 * DeviceChanged and send the state manager back to the printer list. Admin users first see a
 * blocking popup, and the window stays disabled until its OK button closes it. Printers is a small
 * bindable model whose ModelName raises PropertyChanged only when the value actually changes.
 */
using System;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Automation;

using ScannerDataModels;
using ScannerConnectionTool.ViewModel;
using ScannerConnectionTool.View;
using ScannerConnectionTool.TextResources;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace ScannerConnectionTool
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window , IContentContainer
    {
        private ScannerConnectionController _scannerConnectionController;
        private IViewModelServices _viewModelServices;
        IntPtr windowHandle;
        private Boolean bIsAdmin;
        public MainWindow()
        {
            InitializeComponent();
            Initialize();
            _scannerConnectionController = new ScannerConnectionController(this, this.Dispatcher);
            bIsAdmin = PrinterDataManager._scanRoot.IsAdmin;
            PrinterDataManager._scanRoot.TrackTelemetryForRunEvent(false);
            // A USB arrival or removal refreshes the USB scanners before the list is rebuilt.
            DeviceChanged += (sender, change) => PrinterDataManager._scanRoot.RefreshInstalledUSBDevices();
            // Admins get the popup open and the rest of the window disabled; pMainOkButton_Click
            // reverses both.
            if (bIsAdmin)
            {
                MainCloseAllScanApp.IsOpen = true;
                this.IsEnabled = false;
            }
            AboutButton.SetValue(AutomationProperties.NameProperty, TextResource.IDS_ABOUT);
        }
        /// <summary>
        /// The native handle exists only from this point, so the message hook and USB registration
        /// are set up here rather than in the constructor.
        /// </summary>
        protected override void OnSourceInitialized(EventArgs e)
        {
            base.OnSourceInitialized(e);
            HwndSource hWndSource = HwndSource.FromHwnd(new WindowInteropHelper(this).Handle);
            if (hWndSource != null)
            {
                windowHandle = hWndSource.Handle;
                hWndSource.AddHook(HwndHandler);
                UsbNotification.RegisterUsbDeviceNotification(windowHandle);
            }
        }

        public event EventHandler<DeviceChange> DeviceChanged;

        /// <summary>
        /// Acts only on device arrival and complete removal. For each, the DeviceChanged
        /// subscribers run first, which refreshes the USB scanners, and then the view returns to
        /// PRINTER_LIST. handled stays false, so WPF keeps processing every message.
        /// </summary>
        private IntPtr HwndHandler(IntPtr hwnd, int msg, IntPtr wparam, IntPtr lparam, ref bool handled)
        {
            // Win32 WM_DEVICECHANGE message and its arrival and removal event codes, compared
            // against wparam.
            const int WM_DEVICECHANGE = 0x219;
            const int DBT_DEVICEARRIVAL = 0x8000;
            const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
            if (msg == WM_DEVICECHANGE)
            {
                switch (wparam.ToInt32())
                {
                    case DBT_DEVICEARRIVAL:

                        DeviceChanged?.Invoke(this, DeviceChange.Arrive);
                        ((IViewModelServices)_scannerConnectionController).GetStateManager().GoToState(StateManager.InstallerState.PRINTER_LIST, null);
                        break;
                    case DBT_DEVICEREMOVECOMPLETE:

                        DeviceChanged?.Invoke(this, DeviceChange.Remove);
                        ((IViewModelServices)_scannerConnectionController).GetStateManager().GoToState(StateManager.InstallerState.PRINTER_LIST, null);
                        break;
                }
            }
            handled = false;
            return IntPtr.Zero;
        }

        private void Initialize()
        {
            this.DataContext = _scannerConnectionController;
        }

        void Obrefen_Click(object o, RoutedEventArgs e)
        {
            AboutVM aboutVM = new AboutVM(this._viewModelServices);
            new AboutWindow { DataContext = aboutVM }.ShowDialog();
        }

        /// <summary>
        /// Clears the container first, so only one view is shown at a time.
        /// </summary>
        public void SetContent(IView content)
        {
            ContentContainer.Children.Clear();
            ContentContainer.Children.Add(content as System.Windows.Controls.UserControl);
        }

        private void pMainOkButton_Click(object sender, RoutedEventArgs e)
        {
            // to make mainwindow enable once admin user popup closed and used only user regestry get set.
            MainCloseAllScanApp.IsOpen = false;
            this.IsEnabled = true;
        }
    }

    /// <summary>
    /// Bindable holder for a single model name.
    /// </summary>
    public class Printers : System.ComponentModel.INotifyPropertyChanged
    {
        private String Model;
        public String ModelName
        {
            get { return Model; }
            set
            {
                // Setting the same value again raises no notification.
                if (Model != value)
                {
                    Model = value;
                    NotifyPropertyChange("ModelName");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name when a handler is attached; with none
        /// attached, nothing happens.
        /// </summary>
        public void NotifyPropertyChange(string PropName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(PropName));
            }
        }
    }
}
