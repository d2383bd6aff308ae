using Microsoft.ApplicationInsights;
using Microsoft.ApplicationInsights.Extensibility;
using ScannerDataModels;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Principal;
using System.Text;

namespace ScanInstallerUtilityProxy
{
    /// <summary>
    /// Adds, edits and removes the maker's network and USB scanners. Their drivers are installed
    /// and removed by ScanInstallerUtility, and the installed scanners are kept in a list saved in
    /// the program's data folder after every change.
    /// </summary>
    public class ScanRoot
    {
        private const String SYS_OBJECT_ID_OID = "1.3.6.1.2.1.1.2.0";
        private const String MAC_ADDRESS_OID = "1.3.6.1.2.1.2.2.1.6.1";
        private const String USB_VENDOR_ID = "0924";
        private const String USB_ADDRESS = "USB";

        private readonly GenProductDataList _productDataList = new GenProductDataList();
        private readonly IPersistentStore<PrinterListData> _store;
        private readonly PrinterListData _printerList = new PrinterListData();

        public bool IsAdmin { get; private set; }
        public bool IsTwainEnabledForNonAdminUser { get { return Utils.CheckTwainEnabledForNonAdminUser(); } }
        /// <summary>
        /// The admin popup asking to close all scan applications is shown to administrators.
        /// </summary>
        public bool IsCloseAllPopupRequired { get { return IsAdmin; } }
        public bool bNewUSBDeviceFound { get; private set; }
        public int iUSBDevicesCount { get; private set; }

        /// <summary>
        /// Reads the saved list. A failure is logged and leaves the list empty.
        /// </summary>
        public ScanRoot()
        {
            try
            {
                IsAdmin = new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator);
                _store = new XMLPersistentStore<PrinterListData>();
                _store.FileName = "ScannerList.xml";
                _printerList = _store.Read() ?? _printerList;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, true);
            }
        }

        public PrinterListData GetPrinterList()
        {
            return _printerList;
        }

        /// <summary>
        /// Installs the driver of the device at address (IP or host name) and adds it to the list.
        /// data brings the user's flags and is filled from the device and its catalogue entry.
        /// </summary>
        public PrinterData.ScannerState AddPrinter(String address, ref PrinterData data)
        {
            PrinterData.ScannerState state = PrepareDevice(address, data);
            if (state == PrinterData.ScannerState.Success)
            {
                state = ToScannerState(RunInstaller("-install", ToConnectivity(data, address)));
            }
            if (IsInstalled(state))
            {
                data.ScannerStatus = state;
                _printerList.Add(data);
                ApplyScannerFlags(data, false);
                Save();
            }
            Logger.Log("AddPrinter " + address + ": " + state);
            return state;
        }

        /// <summary>
        /// The same address changes only the flags, and newData then becomes the listed entry. A
        /// new address is checked as AddPrinter checks it, and the driver moves to that device.
        /// </summary>
        public PrinterData.ScannerState UpdateScanData(PrinterData oldData, ref PrinterData newData)
        {
            PrinterData.ScannerState state = PrinterData.ScannerState.Success;
            bool bWasUseOnly = oldData.IsUseThisScannerChecked;
            if (oldData.IsDeviceConnectedViaUSB || String.Equals(oldData.IPAddress, QueryPrinter(newData.IPAddress), StringComparison.OrdinalIgnoreCase))
            {
                oldData.IsDefaultChecked = newData.IsDefaultChecked;
                oldData.IsUseThisScannerChecked = newData.IsUseThisScannerChecked;
                oldData.IsDeleteVisible = newData.IsDeleteVisible;
                newData = oldData;
            }
            else
            {
                String address = newData.IPAddress;
                int index = _printerList.IndexOf(oldData);
                _printerList.Remove(oldData);
                state = PrepareDevice(address, newData);
                if (state == PrinterData.ScannerState.Success && !IsInstalled(ToScannerState(RunInstaller("-remove", ToConnectivity(oldData)))))
                {
                    state = PrinterData.ScannerState.Failed;
                }
                if (state != PrinterData.ScannerState.Success)
                {
                    _printerList.Insert(index, oldData);
                    return state;
                }
                // The old driver is gone now, so a failed install leaves neither entry listed.
                state = ToScannerState(RunInstaller("-install", ToConnectivity(newData, address)));
                if (IsInstalled(state))
                {
                    newData.ScannerStatus = state;
                    _printerList.Insert(index, newData);
                }
            }
            if (IsInstalled(state))
            {
                ApplyScannerFlags(newData, bWasUseOnly);
            }
            Save();
            Logger.Log("UpdateScanData " + oldData.IPAddress + " to " + newData.IPAddress + ": " + state);
            return state;
        }

        /// <summary>
        /// Removes the driver and the entry. True when both succeeded.
        /// </summary>
        public bool DeleteScanner(PrinterData data)
        {
            bool ret = IsInstalled(ToScannerState(RunInstaller("-remove", ToConnectivity(data)))) && _printerList.Remove(data);
            if (ret)
            {
                // The other scanners are usable again once the only one in use is gone.
                if (data.IsUseThisScannerChecked)
                {
                    _printerList.EnableAllScanners();
                }
                Save();
            }
            Logger.Log("DeleteScanner " + data.IPAddress + ": " + ret);
            return ret;
        }

        public bool DeleteAllScanDrivers()
        {
            bool ret = true;
            foreach (PrinterData data in _printerList.ToList())
            {
                ret &= DeleteScanner(data);
            }
            return ret;
        }

        public bool UpdateCurrentScanDriverVersion()
        {
            bool ret = true;
            foreach (PrinterData data in _printerList)
            {
                ret &= IsInstalled(ToScannerState(RunInstaller("-update", ToConnectivity(data))));
            }
            return ret;
        }

        /// <summary>
        /// The IP that the list keeps for address: a host name resolved, an IP as it is. Anything
        /// else, such as a MAC address, comes back unchanged.
        /// </summary>
        public String QueryPrinter(String address)
        {
            return ResolveAddress(address) ?? address;
        }

        /// <summary>
        /// Returns the installer's exit code, an eDriverInstallStatus.
        /// </summary>
        public int PreInstallUSBScanner()
        {
            return RunInstaller("-preinstallusb", null);
        }

        public void RefreshInstalledUSBDevices()
        {
            GetInstalledUSBDevices(new List<PrinterData>(), 0);
        }

        /// <summary>
        /// Looks for the connected USB scanners of the catalogue. New ones join the list and are
        /// inserted into printers at index; listed ones no longer connected leave both.
        /// </summary>
        public void GetInstalledUSBDevices(IList<PrinterData> printers, int index)
        {
            bNewUSBDeviceFound = false;
            List<String> connected = new List<String>();
            foreach (ProductData product in _productDataList.ListOfProductData.Values.Where(p => p.m_bIsUSBScanSupport && p.m_strUSBVendorId == USB_VENDOR_ID))
            {
                String hardwareId = String.Format(@"USB\VID_{0}&PID_{1}", product.m_strUSBVendorId, product.m_strUSBProdID);
                Dictionary<String, String> props = new Dictionary<String, String> { { "DeviceID", "" } };
                if (!WMIQuery.GetData(String.Format("Win32_PnPEntity WHERE DeviceID LIKE '{0}%'", hardwareId.Replace(@"\", @"\\")), ref props)
                    || props["DeviceID"].Length == 0 || connected.Contains(props["DeviceID"]))
                {
                    continue;
                }
                connected.Add(props["DeviceID"]);
                if (_printerList.Any(p => p.IsDeviceConnectedViaUSB && p.UsbInstance == props["DeviceID"]))
                {
                    continue;
                }
                PrinterData data = new PrinterData()
                {
                    IPAddress = USB_ADDRESS,
                    IsDeviceConnectedViaUSB = true,
                    UsbHardwareId = hardwareId,
                    UsbInstance = props["DeviceID"],
                    IsUseThisScanner = true,
                    IsDeleteVisible = IsAdmin || IsTwainEnabledForNonAdminUser
                };
                FillFromProduct(data, product);
                _printerList.Add(data);
                printers.Insert(Math.Min(index, printers.Count), data);
                bNewUSBDeviceFound = true;
            }
            foreach (PrinterData gone in _printerList.Where(p => p.IsDeviceConnectedViaUSB && !connected.Contains(p.UsbInstance)).ToList())
            {
                _printerList.Remove(gone);
                printers.Remove(gone);
            }
            iUSBDevicesCount = connected.Count;
            Save();
        }

        public void SetTelimetryOption(int enable)
        {
            TelemetryOption.Instance.SetTelemetryOption(enable);
        }

        public bool GetTelemetryValue()
        {
            return TelemetryOption.Instance.IsTelemetryEnabled;
        }

        /// <summary>
        /// Sends a run event, of the command form or the window form, while telemetry is enabled.
        /// </summary>
        public void TrackTelemetryForRunEvent(bool bCommandLine)
        {
            if (!TelemetryOption.Instance.IsTelemetryEnabled)
                return;
            try
            {
                TelemetryConfiguration configuration = TelemetryConfiguration.CreateDefault();
                configuration.ConnectionString = "InstrumentationKey=" + TelemetryOption.Instance.InstrumentationKey;
                TelemetryClient client = new TelemetryClient(configuration);
                client.TrackEvent("Run", new Dictionary<String, String> { { "Mode", bCommandLine ? "CommandLine" : "Window" } });
                client.Flush();
            }
            catch (Exception ex)
            {
                Logger.Log(ex, true);
            }
        }

        /// <summary>
        /// Resolves the address, checks it against the list, and asks the device for its
        /// sysObjectID and MAC. On Success, data holds the device's fields.
        /// </summary>
        private PrinterData.ScannerState PrepareDevice(String address, PrinterData data)
        {
            String ip = ResolveAddress(address);
            if (ip == null)
                return PrinterData.ScannerState.Failed;
            if (_printerList.GetPrinterData(ip) != null)
                return PrinterData.ScannerState.AlreadyExist;

            Dictionary<String, String> props = new Dictionary<String, String> { { SYS_OBJECT_ID_OID, "" }, { MAC_ADDRESS_OID, "" } };
            ProductData product;
            if (!SNMPQuery.GetData(ip, ref props) || !_productDataList.ListOfProductData.TryGetValue(props[SYS_OBJECT_ID_OID], out product))
                return PrinterData.ScannerState.NotCompatible;
            if (_printerList.GetPrinterData(props[MAC_ADDRESS_OID]) != null)
                return PrinterData.ScannerState.AlreadyExist;

            data.IPAddress = ip;
            data.MacAddress = props[MAC_ADDRESS_OID];
            FillFromProduct(data, product);
            return PrinterData.ScannerState.Success;
        }

        private static void FillFromProduct(PrinterData data, ProductData product)
        {
            data.ModelName = product.m_strName;
            data.ProductName = product.m_strConditionalModelDesignation;
            data.SysObjId = product.m_strSysObjID;
            data.TwainSettingUrl = product.m_strTwainSettingUrl;
            data.MopriaSettingUrl = product.m_strMopriaSettingUrl;
            data.IsEIPScanSupport = product.m_bIsEIPScanSupport;
            data.IsUSBScanSupport = product.m_bIsUSBScanSupport;
            data.IsIPPScanSupport = product.m_bIsIPPScanSupport;
            data.DefaultNetworkScan = (eScanInterface)product.m_nDefaultNetworkScan;
            // The mimic images sit beside the default one, under PrinterMimic.
            String mimicFolder = data.MimicPath.Substring(0, data.MimicPath.LastIndexOf('\\') + 1);
            data.MimicPath = mimicFolder + product.m_strProductMimic;
            data.PrinterMimicPath = mimicFolder + product.m_strPrinterMimic;
        }

        /// <summary>
        /// Applies the entry's default and "use this scanner only" flags to the other entries.
        /// </summary>
        private void ApplyScannerFlags(PrinterData data, bool bWasUseOnly)
        {
            if (data.IsUseThisScannerChecked)
            {
                data.IsUseThisScanner = true;
                _printerList.DisableOtherScanners(data.IPAddress);
            }
            else if (bWasUseOnly)
            {
                _printerList.EnableAllScanners();
            }
            if (data.IsDefaultChecked)
            {
                _printerList.RemovePrinterDefaultFor(data.IPAddress);
            }
        }

        private void Save()
        {
            if (_store != null)
            {
                _store.Write(_printerList);
            }
        }

        private static eAddressType GetAddressType(String address)
        {
            IPAddress ip;
            if (address != null && IPAddress.TryParse(address.Trim(), out ip))
                return ip.AddressFamily == AddressFamily.InterNetworkV6 ? eAddressType.eIPV6 : eAddressType.eIPV4;
            if (address != null && Uri.CheckHostName(address.Trim()) == UriHostNameType.Dns)
                return eAddressType.eHostName;
            return eAddressType.eNone;
        }

        /// <summary>
        /// The IP for an IP literal or a host name, preferring IPv4; null for anything else or a
        /// name that does not resolve.
        /// </summary>
        private static String ResolveAddress(String address)
        {
            try
            {
                switch (GetAddressType(address))
                {
                    case eAddressType.eIPV4:
                    case eAddressType.eIPV6:
                        return IPAddress.Parse(address.Trim()).ToString();
                    case eAddressType.eHostName:
                        IPAddress[] addresses = Dns.GetHostAddresses(address.Trim());
                        IPAddress ip = addresses.FirstOrDefault(a => a.AddressFamily == AddressFamily.InterNetwork) ?? addresses.FirstOrDefault();
                        return ip == null ? null : ip.ToString();
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, true);
            }
            return null;
        }

        private static DeviceConnectivity ToConnectivity(PrinterData data, String hostName = null)
        {
            if (data.IsDeviceConnectedViaUSB)
                return new DeviceConnectivity(null, null, null, data.UsbHardwareId, (short)eScanInterface.USB);
            return new DeviceConnectivity(GetAddressType(hostName) == eAddressType.eHostName ? hostName : null,
                                          data.IPAddress, data.MacAddress, null, (short)data.DefaultNetworkScan);
        }

        private static bool IsInstalled(PrinterData.ScannerState state)
        {
            return state == PrinterData.ScannerState.Success || state == PrinterData.ScannerState.SuccessReboot;
        }

        private static PrinterData.ScannerState ToScannerState(int exitCode)
        {
            switch ((eDriverInstallStatus)exitCode)
            {
                case eDriverInstallStatus.eSuccess:
                    return PrinterData.ScannerState.Success;
                case eDriverInstallStatus.eRebootRequired:
                    return PrinterData.ScannerState.SuccessReboot;
                case eDriverInstallStatus.eCancelledNonTrusted:
                case eDriverInstallStatus.eCancelledUnSigned:
                    return PrinterData.ScannerState.Cancelled;
                default:
                    return PrinterData.ScannerState.Failed;
            }
        }

        /// <summary>
        /// Runs ScanInstallerUtility with the operation and the device, and returns its exit code.
        /// The setting xScanInstallerUtility gives its path; by default it sits beside the program.
        /// </summary>
        private static int RunInstaller(String operation, DeviceConnectivity device)
        {
            try
            {
                String installer = Environment.GetEnvironmentVariable("xScanInstallerUtility");
                if (String.IsNullOrEmpty(installer))
                {
                    installer = AppDomain.CurrentDomain.BaseDirectory + "ScanInstallerUtility.exe";
                }
                StringBuilder arguments = new StringBuilder(operation);
                if (device != null)
                {
                    String[,] values = { { "-host", device.DeviceHostName }, { "-ip", device.DeviceIP }, { "-mac", device.DeviceMACAddress },
                                         { "-hwid", device.UsbHardwareId }, { "-protocol", device.ScanProtocol.ToString() } };
                    for (int i = 0; i < values.GetLength(0); i++)
                    {
                        if (!String.IsNullOrEmpty(values[i, 1]))
                            arguments.AppendFormat(" {0}=\"{1}\"", values[i, 0], values[i, 1]);
                    }
                }
                ProcessStartInfo startInfo = new ProcessStartInfo(installer, arguments.ToString()) { UseShellExecute = false, CreateNoWindow = true };
                using (Process process = Process.Start(startInfo))
                {
                    process.WaitForExit();
                    Logger.Log("ScanInstallerUtility " + arguments + " exited with " + process.ExitCode);
                    return process.ExitCode;
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, true);
                return (int)eDriverInstallStatus.eFailed;
            }
        }
    }
}
