/*
 * Defines the per-device record shown in scanner selection and the list that manages those records
 * as a group. PrinterData carries one device's identity, connection details, support flags and UI
 * state, and raises PropertyChanged only from PrinterStatus and IsPrinterSelected. PrinterListData
 * finds a device by IP or MAC and keeps the default and "use this scanner" flags consistent across
 * all entries by clearing them on the other devices. The other properties are plain
 * auto-properties, so changing them raises no notification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.IO;
using System.Reflection;

namespace ScannerDataModels
{
    public class EnumCollection
    {
        //Do not change order

        public enum State
        {
            /// <summary>
            /// Members take positional values starting at 0 (WAITING_TO_SEND is 0, UNKNOWN_STATUS
            /// is 17), so inserting or moving a member changes the integer behind every later one.
            /// </summary>
            WAITING_TO_SEND,
            WAITING_TO_REMOVE,
            SENDING,
            REMOVING,
            SENT,
            REMOVED,
            SEND_FAILED,
            REMOVE_FAILED,
            WAITING_TO_INSTALL,
            INSTALLING,
            INSTALLATION_FAILED,
            INSTALLED,
            WAITING_TO_EXPORT,
            EXPORTING,
            EXPORT_FONT_FAILED,
            EXPORT_FONT_COMPLETED,
            VERIFING_FONT_INSTALL,
            UNKNOWN_STATUS
        };
         
    }
    /// <summary>
    /// Sorts by ModelName through IComparable, and is marked serializable so it can be stored along
    /// with PrinterListData.
    /// </summary>
    [Serializable]
    public class PrinterData : INotifyPropertyChanged, IComparable<PrinterData>
    {
        public PrinterData()
        {
            // A new record starts in the Click state, which PrinterStatus then reports.
            SavedState = UserSavedState.Click;
            // The icon path is built from the directory part of the executing assembly's CodeBase,
            // with the PrinterMimic subfolder and a fixed image name appended.
            MimicPath = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().CodeBase) + "\\PrinterMimic\\Mimic_XX_Obrefen_48x48.png");
        }
        public int CompareTo(PrinterData printerData)
        {
            // Uses string.CompareTo, a culture-sensitive comparison, so List.Sort orders devices
            // by model name.
            return this.ModelName.CompareTo(printerData.ModelName);
        }
        public enum ScannerState
        {
            /// <summary>
            /// Success is pinned to 0 and the rest follow in order, so SuccessReboot is 5.
            /// </summary>
            Success = 0,
            NotCompatible,
            AlreadyExist,
            Cancelled,
            Failed,
            SuccessReboot
        }
        public enum UserSavedState
        {
            Saved,
            Ready,
            Click
        }
        private bool _isPrinterSelected;

        public string XbdsSnmp { get; set; }
        public string IPAddress { get; set; }
        public string ModelName { get; set; }
        public string ConfigFriendlyName { get; set; }
        public string ToolTipPrompt { get; set; }
        public string SysObjId { get; set; }
        public string ProductName { get; set; }
        public string MacAddress { get; set; }
        public bool IsDeleteVisible { get; set; }
        public bool IsDefaultChecked { get; set; }
        public bool IsUseThisScanner { get; set; }
        public bool IsUseThisScannerChecked { get; set; }
        public UserSavedState SavedState { get; set; }
        public ScannerState ScannerStatus { get; set; }
        public string MimicPath { get; set; }
        public string PrinterMimicPath { get; set; }
        public bool bTwainRemoteScanEnabled { get; set; }
        public bool bMopriaEnabled { get; set; }
        public string TwainSettingUrl { get; set; }
        public string MopriaSettingUrl { get; set; }
        public string UsbHardwareId { get; set; }
        public bool IsEIPScanSupport { get; set; }
        public bool IsUSBScanSupport { get; set; }
        public bool IsIPPScanSupport { get; set; }
        public bool IsDeviceConnectedViaUSB { get; set; }
        public string UsbInstance { get; set; }
        

        /// <summary>
        /// This variable refers to DefaultScanTransport entry from ini/dat file.
        /// This specifies to scan using native EIP in case comman driver dont work
        /// </summary>
        public eScanInterface DefaultNetworkScan { get; set; }

        /// <summary>
        /// Exposes SavedState for binding and notifies only on a real change, so assigning the
        /// current value raises no event; setting SavedState directly never notifies.
        /// </summary>
        public UserSavedState PrinterStatus
        {
            get
            {
                return SavedState;
            }
            set
            {
                if (SavedState != value)
                {
                    this.SavedState = value;
                    this.OnPropertyChanged("PrinterStatus");
                }
            }
        }

        public bool IsPrinterSelected
        {
            get
            {
                return _isPrinterSelected;
            }
            set
            {
                // The equality check stops redundant PropertyChanged events, for example when the
                // same value is assigned again during a refresh.
                if (_isPrinterSelected != value)
                {
                    _isPrinterSelected = value;
                    this.OnPropertyChanged("IsPrinterSelected");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local makes the null check and the call use the same
            // subscriber list, even if a handler is removed between them.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// A serializable list of PrinterData with helpers that change flags on many entries at once;
    /// the helpers change entries in place and never add or remove items.
    /// </summary>
    [Serializable]
    public class PrinterListData : List<PrinterData>
    {
        /// <summary>
        /// This method does search for printer data/ scanner based on IPAddress/MacAddress
        /// </summary>
        /// <param name="searchInput">either IPAddress or MacAddress</param>
        /// <returns></returns>
        public PrinterData GetPrinterData(string searchInput)
        {
            try
            {
                // A null, empty or whitespace-only search returns null at once, so a blank input
                // never matches a device with a blank address.
                if (searchInput == null || searchInput.Trim().Length <= 0)
                    return null;

                foreach (PrinterData printer in this)
                {
                    // For each device in list order, IP is checked before MAC and the first match
                    // wins; both comparisons ignore case, so "aa:bb" matches "AA:BB".
                    if (printer.IPAddress != null &&
                        printer.IPAddress.Equals(searchInput,StringComparison.OrdinalIgnoreCase))
                    {
                        return printer;
                    }

                    // Devices with a blank MAC are skipped here, so a whitespace-only MAC can
                    // never match.
                    if(printer.MacAddress != null &&
                      printer.MacAddress.Trim().Length >0 &&
                       printer.MacAddress.Equals(searchInput, StringComparison.OrdinalIgnoreCase))
                    {
                        return printer;
                    }
                }

                return null;
            }
            catch (Exception ex)
            {
                // Any exception is logged and turned into a null result, so callers cannot tell
                // "not found" from a failure.
                Logger.Log(ex, true, 0);
                return null;
            }
        }

        /// <summary>
        /// Leaves the default flag only on devices whose IP equals the given string exactly
        /// (case-sensitive), and clears it on every other device.
        /// </summary>
        public void RemovePrinterDefaultFor(string IpAddress)
        {
            foreach (PrinterData printer in this)
            {
                if(!printer.IPAddress.Equals(IpAddress))
                {
                    if(printer.IsDefaultChecked == true)
                        printer.IsDefaultChecked = false;                    
                }
            }
        }

        /// <summary>
        /// Clears both the default and the "use this scanner" check on every entry; the return
        /// value is always null.
        /// </summary>
        public PrinterData RemoveAllPrinterDefault()
        {
            foreach (PrinterData printer in this)
            {
                if (printer.IsDefaultChecked == true)
                    printer.IsDefaultChecked = false;                

                if (printer.IsUseThisScannerChecked == true )
                    printer.IsUseThisScannerChecked = false; 
            }
            return null;
        }

        /// <summary>
        /// Network devices other than the given IP lose both usage flags if they were in use, while
        /// USB-connected devices and the matching IP keep theirs; always returns null.
        /// </summary>
        public PrinterData DisableOtherScanners(string IpAddress)
        {
            foreach (PrinterData printer in this)
            {
                if (!printer.IsDeviceConnectedViaUSB)
                {
                    if (!printer.IPAddress.Equals(IpAddress))
                    {
                        if (printer.IsUseThisScanner == true)
                        {
                            printer.IsUseThisScannerChecked = false;
                            printer.IsUseThisScanner = false;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Makes every device usable again and clears every "use this scanner" check, which undoes
        /// DisableOtherScanners.
        /// </summary>
        public void EnableAllScanners()
        {
            foreach (PrinterData printer in this)
            {
                if (printer.IsUseThisScannerChecked == true)
                    printer.IsUseThisScannerChecked = false;

                printer.IsUseThisScanner = true;                
            }           
        }

        /// <summary>
        /// True as soon as any one entry has its "use this scanner" check set; an empty list gives
        /// false.
        /// </summary>
        public bool IsUseThisScannerCheckedEnabled()
        {
            foreach (PrinterData printer in this)
            {
                if (printer.IsUseThisScannerChecked == true)
                    return true;
            }
            return false;
        }

    }
}
