/*
 * These tests drive ScanRoot from start to end against devices that answer SNMP and against an
 * installer that records each installed driver as one line in the file named by
 * SCAN_INSTALLER_STORE. Each test checks the ScannerState that ScanRoot returns, the entries in
 * its list, and what the installer file holds. ScanRoot saves its list through the XML store, and
 * a new ScanRoot reads that list back. So the constructor and Dispose delete both the list file
 * and the installer file, which gives every test an empty starting point. The
 * xScanInstallerUtility variable selects the installer, and one test points it elsewhere and then
 * restores it.
 */
using Microsoft.Win32;
using ScanInstallerUtilityProxy;
using ScannerDataModels;
using System;
using System.IO;
using System.Linq;
using Xunit;
using State = ScannerDataModels.PrinterData.ScannerState;

namespace ScannerTests
{
    /// <summary>
    /// Runs ScanRoot against the stand-ins that tests/run.sh starts: snmpd devices on 127.0.0.1
    /// (localhost, a B7025), 127.0.0.2 (an XM7455), 127.0.0.3 (outside the catalogue) and
    /// 127.0.0.4 (a second B7025), and stubs/ScanInstallerUtility as the driver installer.
    /// </summary>
    public class ScanRootTests : IDisposable
    {
        private readonly string _listFile;
        private readonly string _installerStore = Environment.GetEnvironmentVariable("SCAN_INSTALLER_STORE");

        public ScanRootTests()
        {
            // The path comes from the XML store for the same file name, so this is the file
            // ScanRoot saves to and reads from.
            _listFile = new XMLPersistentStore<PrinterListData> { FileName = "ScannerList.xml" }.FileName;
            // Calling Dispose here clears files left behind by an earlier test or an aborted run.
            Dispose();
        }

        public void Dispose()
        {
            File.Delete(_listFile);
            File.Delete(_installerStore);
        }

        private string[] InstalledDrivers()
        {
            // Lines are in install order, and a missing file means no driver is installed.
            return File.Exists(_installerStore) ? File.ReadAllLines(_installerStore) : new string[0];
        }

        private static State Add(ScanRoot root, string address, bool useOnly = false)
        {
            // useOnly sets both the default flag and the use-only flag, the combination that makes
            // ScanRoot change the flags of the other entries.
            PrinterData data = new PrinterData { IPAddress = address, IsUseThisScanner = true, IsDefaultChecked = useOnly, IsUseThisScannerChecked = useOnly };
            return root.AddPrinter(address, ref data);
        }

        [Fact]
        public void AddsTwoModelsFromTheirDevices()
        {
            ScanRoot root = new ScanRoot();

            // Drivers are installed in add order, which the final assertion on InstalledDrivers
            // relies on.
            Assert.Equal(State.Success, Add(root, "127.0.0.2"));
            Assert.Equal(State.Success, Add(root, "localhost"));

            PrinterData mfp = root.GetPrinterList().GetPrinterData("127.0.0.2");
            Assert.Equal("Obrefen XM7455 MFP", mfp.ModelName);
            Assert.Equal("1.3.6.1.4.1.253.8.62.1.37.5.19", mfp.SysObjId);
            Assert.Equal("00:00:AA:00:00:02", mfp.MacAddress);
            // The URL keeps its {0} placeholder for the device address.
            Assert.Equal("http://{0}/properties/index.dhtml", mfp.TwainSettingUrl);
            Assert.Equal(eScanInterface.IPP, mfp.DefaultNetworkScan);
            Assert.True(mfp.IsIPPScanSupport);
            Assert.EndsWith("LRHI_MFP_ICON_48.png", mfp.MimicPath);

            // A host name is resolved, and the entry keeps the IP.
            PrinterData b7025 = root.GetPrinterList().GetPrinterData("127.0.0.1");
            Assert.Equal("Obrefen VersaLink B7025", b7025.ModelName);
            Assert.Equal(eScanInterface.EIP, b7025.DefaultNetworkScan);
            Assert.Equal(State.Success, b7025.ScannerStatus);
            // The installer receives the resolved IP, not the host name that was passed in.
            Assert.Equal(new[] { "127.0.0.2", "127.0.0.1" }, InstalledDrivers());
        }

        [Fact]
        public void AddRejectsDuplicatesStrangersAndNonAddresses()
        {
            ScanRoot root = new ScanRoot();
            Assert.Equal(State.Success, Add(root, "localhost"));

            // A host name and its IP count as the same scanner.
            Assert.Equal(State.AlreadyExist, Add(root, "127.0.0.1"));
            // A device outside the catalogue and an address where nothing answers both give
            // NotCompatible.
            Assert.Equal(State.NotCompatible, Add(root, "127.0.0.3"));
            Assert.Equal(State.NotCompatible, Add(root, "127.0.0.9"));
            // Input that cannot be resolved as an address gives Failed.
            Assert.Equal(State.Failed, Add(root, "not an address!"));
            // Rejected adds leave both the list and the installer untouched.
            Assert.Single(root.GetPrinterList());
            Assert.Equal(new[] { "127.0.0.1" }, InstalledDrivers());
        }

        [Fact]
        public void AddFailsWhenTheInstallerFails()
        {
            ScanRoot root = new ScanRoot();
            string installer = Environment.GetEnvironmentVariable("xScanInstallerUtility");
            try
            {
                // With the installer path pointing nowhere, adding a network scanner fails and the
                // USB pre-install reports eFailed.
                Environment.SetEnvironmentVariable("xScanInstallerUtility", "/nonexistent/ScanInstallerUtility");
                Assert.Equal(State.Failed, Add(root, "127.0.0.2"));
                Assert.Equal((int)eDriverInstallStatus.eFailed, root.PreInstallUSBScanner());
            }
            finally
            {
                Environment.SetEnvironmentVariable("xScanInstallerUtility", installer);
            }
            // A scanner whose driver install failed is not kept in the list.
            Assert.Empty(root.GetPrinterList());
        }

        [Fact]
        public void UseThisScannerOnlyAndDefaultApplyToTheOthers()
        {
            ScanRoot root = new ScanRoot();
            // The list keeps the very object passed by ref, so later flag changes show up on
            // other.
            PrinterData other = new PrinterData { IsDefaultChecked = true, IsUseThisScanner = true };
            root.AddPrinter("127.0.0.2", ref other);

            // Adding a use-only scanner clears the default flag and the use flag on every other
            // entry.
            Assert.Equal(State.Success, Add(root, "localhost", useOnly: true));
            Assert.False(other.IsDefaultChecked);
            Assert.False(other.IsUseThisScanner);

            // Deleting the only scanner in use makes the others usable again.
            Assert.True(root.DeleteScanner(root.GetPrinterList().GetPrinterData("127.0.0.1")));
            Assert.True(other.IsUseThisScanner);
            Assert.Equal(new[] { "127.0.0.2" }, InstalledDrivers());
        }

        [Fact]
        public void EditChangesFlagsOrMovesTheDriver()
        {
            ScanRoot root = new ScanRoot();
            Add(root, "127.0.0.2");
            Add(root, "localhost");
            PrinterData old = root.GetPrinterList().GetPrinterData("127.0.0.2");

            // The address is unchanged, so only the flags change: the existing entry is updated in
            // place and returned through the ref.
            PrinterData flags = new PrinterData { IPAddress = "127.0.0.2", IsDefaultChecked = true, IsUseThisScannerChecked = true };
            Assert.Equal(State.Success, root.UpdateScanData(old, ref flags));
            Assert.Same(old, flags);
            Assert.True(old.IsUseThisScannerChecked);
            // Use-only on the edited entry takes the use flag from the others.
            Assert.False(root.GetPrinterList().GetPrinterData("127.0.0.1").IsUseThisScanner);

            PrinterData taken = new PrinterData { IPAddress = "localhost" };
            // Moving an entry to a host name that resolves to another entry's IP is refused.
            Assert.Equal(State.AlreadyExist, root.UpdateScanData(old, ref taken));

            PrinterData moved = new PrinterData { IPAddress = "127.0.0.4", IsUseThisScanner = true };
            // A new address replaces the entry, removes the old driver and installs one for the
            // new address, which is why the new driver comes last in the installer file.
            Assert.Equal(State.Success, root.UpdateScanData(old, ref moved));
            Assert.Null(root.GetPrinterList().GetPrinterData("127.0.0.2"));
            Assert.Equal("00:00:AA:00:00:04", root.GetPrinterList().GetPrinterData("127.0.0.4").MacAddress);
            // No scanner is "use only" any more, so the others are usable again.
            Assert.True(root.GetPrinterList().GetPrinterData("127.0.0.1").IsUseThisScanner);
            Assert.Equal(new[] { "127.0.0.1", "127.0.0.4" }, InstalledDrivers());
        }

        [Fact]
        public void DeleteUpdateAndRemoveAllGoThroughTheInstaller()
        {
            ScanRoot root = new ScanRoot();
            Add(root, "127.0.0.2");
            Add(root, "localhost");
            // Updating succeeds while the installer holds every driver in the list.
            Assert.True(root.UpdateCurrentScanDriverVersion());

            // A driver that the installer does not hold can be neither updated nor removed.
            File.WriteAllLines(_installerStore, new[] { "127.0.0.1" });
            Assert.False(root.UpdateCurrentScanDriverVersion());
            // A failed driver removal keeps the entry in the list.
            Assert.False(root.DeleteScanner(root.GetPrinterList().GetPrinterData("127.0.0.2")));
            Assert.Equal(2, root.GetPrinterList().Count);

            // DeleteAllScanDrivers reports false when any removal fails, but it still removes the
            // entries whose drivers were removed.
            Assert.False(root.DeleteAllScanDrivers());
            Assert.Single(root.GetPrinterList());
            File.WriteAllLines(_installerStore, new[] { "127.0.0.2" });
            Assert.True(root.DeleteAllScanDrivers());
            Assert.Empty(root.GetPrinterList());
            Assert.Empty(InstalledDrivers());
        }

        [Fact]
        public void QueryGivesTheIpTheListKeeps()
        {
            ScanRoot root = new ScanRoot();
            Add(root, "localhost");

            // QueryPrinter resolves a host name to the IP that the list stores, so its result can
            // be used for list lookups.
            Assert.Equal("127.0.0.1", root.QueryPrinter("localhost"));
            Assert.Equal("127.0.0.2", root.QueryPrinter("127.0.0.2"));
            Assert.NotNull(root.GetPrinterList().GetPrinterData(root.QueryPrinter("localhost")));
            // An address that is not in the list is still returned, but looking it up in the list
            // gives null.
            Assert.Null(root.GetPrinterList().GetPrinterData(root.QueryPrinter("127.0.0.2")));
        }

        [Fact]
        public void UsbDriverAndDevices()
        {
            ScanRoot root = new ScanRoot();

            // The USB pre-install records a single USB-DRIVER line in the installer file.
            Assert.Equal((int)eDriverInstallStatus.eSuccess, root.PreInstallUSBScanner());
            Assert.Equal(new[] { "USB-DRIVER" }, InstalledDrivers());

            // WMI is not implemented under Mono, so no USB scanner is found here.
            root.RefreshInstalledUSBDevices();
            Assert.Equal(0, root.iUSBDevicesCount);
            Assert.False(root.bNewUSBDeviceFound);
        }

        [Fact]
        public void TelemetryOptionThroughScanRoot()
        {
            ScanRoot root = new ScanRoot();
            try
            {
                // SetTelimetryOption writes the same registry value as TelemetryOption, so the
                // cleanup below deletes that value.
                root.SetTelimetryOption(1);
                Assert.True(root.GetTelemetryValue());
                root.SetTelimetryOption(0);
                Assert.False(root.GetTelemetryValue());
                // A fresh TelemetryOption reads the 0 back as disabled.
                Assert.False(new TelemetryOption().IsTelemetryEnabled);
            }
            finally
            {
                Registry.LocalMachine.OpenSubKey(@"Software\Obrefen\Obrefen Scanner Management Utility", true).DeleteValue("UserTelemetryOption", false);
            }
        }

        [Fact]
        public void NewScanRootReadsTheSavedList()
        {
            ScanRoot root = new ScanRoot();
            // The add saves the list, so the second ScanRoot below reads it from the file.
            Add(root, "127.0.0.2", useOnly: true);

            // Single also asserts that exactly one entry was saved.
            PrinterData read = new ScanRoot().GetPrinterList().Single();
            Assert.Equal("127.0.0.2", read.IPAddress);
            Assert.Equal("Obrefen XM7455 MFP", read.ModelName);
            // The use-only flag survives the save and load.
            Assert.True(read.IsUseThisScannerChecked);
        }
    }
}
