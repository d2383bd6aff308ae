/*
 * These tests exercise the data-model library directly: catalogue lookup by SNMP object id, the
 * lookup and flag rules of PrinterListData, the telemetry option kept under the program's key in
 * HKEY_LOCAL_MACHINE, and both persistent stores writing a list and reading it back. Parallel runs
 * are switched off for the whole assembly because these tests and the ScanRoot tests share
 * registry values, environment variables and files. Each test that writes the registry deletes the
 * value in a finally block, so the next test starts with the value missing.
 */
using Microsoft.Win32;
using ScanInstallerUtilityProxy;
using ScannerDataModels;
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ScannerTests
{
    public class LibraryTests
    {
        /// <summary>
        /// Relative to Registry.LocalMachine, this is the same key that Utils reads by its full
        /// HKEY_LOCAL_MACHINE path.
        /// </summary>
        private const string ProgramKey = @"Software\Obrefen\Obrefen Scanner Management Utility";

        [Fact]
        public void CatalogueIsKeyedBySysObjectId()
        {
            var catalogue = new GenProductDataList().ListOfProductData;
            ProductData product;

            // The key is the dotted object id as SNMP reports it, without a leading dot.
            Assert.True(catalogue.TryGetValue("1.3.6.1.4.1.253.8.62.1.34.3.1", out product));
            Assert.Equal("Obrefen VersaLink B7025", product.m_strName);
            Assert.Equal("891D", product.m_strUSBProdID);
            Assert.Equal("FullColor", product.m_DefaultColorMode);
            // An id that is not in the catalogue is simply absent, and TryGetValue gives false.
            Assert.False(catalogue.TryGetValue("1.3.6.1.4.1.253.8.99.1", out product));
            // The leading-dot form of a known id does not match, so a caller has to strip the dot
            // before looking it up.
            Assert.False(catalogue.TryGetValue(".1.3.6.1.4.1.253.8.62.1.34.3.1", out product));
        }

        /// <summary>
        /// Each call builds a fresh list, so no test sees flags changed by another. The list holds
        /// a network entry with a MAC that is default and in use, a network entry with a blank MAC
        /// marked use-only, and a USB entry that is default and in use.
        /// </summary>
        private static PrinterListData ThreeScanners()
        {
            return new PrinterListData
            {
                new PrinterData { IPAddress = "10.0.0.1", MacAddress = "00:00:AA:00:00:01", IsDefaultChecked = true, IsUseThisScanner = true },
                new PrinterData { IPAddress = "FE80::1", MacAddress = " ", IsUseThisScanner = true, IsUseThisScannerChecked = true },
                new PrinterData { IPAddress = "USB", IsDeviceConnectedViaUSB = true, IsDefaultChecked = true, IsUseThisScanner = true },
            };
        }

        [Fact]
        public void ListFindsScannerByIpOrMac()
        {
            PrinterListData list = ThreeScanners();

            // A lookup matches on the IP or the MAC, with letter case ignored, as the lower-case
            // MAC and IPv6 lookups show.
            Assert.Same(list[0], list.GetPrinterData("10.0.0.1"));
            Assert.Same(list[0], list.GetPrinterData("00:00:aa:00:00:01"));
            Assert.Same(list[1], list.GetPrinterData("fe80::1"));
            // Blank, null or space-padded input matches nothing, so the second entry's blank MAC
            // cannot be found with a blank query.
            Assert.Null(list.GetPrinterData(" "));
            Assert.Null(list.GetPrinterData(null));
            Assert.Null(list.GetPrinterData(" 10.0.0.1"));
        }

        [Fact]
        public void DefaultAndUseThisScannerOnlyRules()
        {
            PrinterListData list = ThreeScanners();

            // The default flag is cleared on every other entry, the USB one included.
            list.RemovePrinterDefaultFor("FE80::1");
            Assert.False(list[0].IsDefaultChecked);
            Assert.False(list[2].IsDefaultChecked);
            // This stays true while any entry has use-only checked.
            Assert.True(list.IsUseThisScannerCheckedEnabled());

            // USB scanners keep their use flag; other network scanners lose it.
            list.DisableOtherScanners("FE80::1");
            Assert.False(list[0].IsUseThisScanner);
            Assert.True(list[1].IsUseThisScanner);
            Assert.True(list[2].IsUseThisScanner);

            // Every entry gets its use flag back, and the assertion below shows that use-only is
            // cleared on all of them as well.
            list.EnableAllScanners();
            Assert.All(list, p => Assert.True(p.IsUseThisScanner));
            Assert.False(list.IsUseThisScannerCheckedEnabled());
        }

        [Fact]
        public void TelemetryOptionIsStoredInTheRegistry()
        {
            try
            {
                // The value is written to the registry, so a new instance that reads it agrees
                // with the singleton.
                TelemetryOption.Instance.SetTelemetryOption(1);
                Assert.True(new TelemetryOption().IsTelemetryEnabled);
                // The value is stored as a plain integer under the name UserTelemetryOption.
                Assert.Equal(1, Registry.LocalMachine.OpenSubKey(ProgramKey).GetValue("UserTelemetryOption"));

                // Any other value disables it, but is stored as given.
                TelemetryOption.Instance.SetTelemetryOption(2);
                // The singleton updates its own flag as well as the registry.
                Assert.False(TelemetryOption.Instance.IsTelemetryEnabled);
                Assert.False(new TelemetryOption().IsTelemetryEnabled);
            }
            finally
            {
                // Passing false means no exception is thrown if the value was never written.
                Registry.LocalMachine.OpenSubKey(ProgramKey, true).DeleteValue("UserTelemetryOption", false);
            }
            // A missing value makes the read throw, which falls back to the dev key.
            Assert.False(new TelemetryOption().IsTelemetryEnabled);
            // With the value missing, the development instrumentation key is chosen.
            Assert.Equal("<dev-instrumentation-key>", new TelemetryOption().InstrumentationKey);
        }

        [Fact]
        public void TelemetryKeyFollowsTheMode()
        {
            try
            {
                // Writing 0 first means the read succeeds, so the key depends only on the mode and
                // not on the fallback a missing value causes.
                TelemetryOption.Instance.SetTelemetryOption(0);
                Environment.SetEnvironmentVariable("xTelemetryMode", "TEST");
                Assert.Equal("<test-instrumentation-key>", new TelemetryOption().InstrumentationKey);
                Environment.SetEnvironmentVariable("xTelemetryMode", "staging");
                // A mode that is not recognised gives an empty key.
                Assert.Equal("", new TelemetryOption().InstrumentationKey);
                Environment.SetEnvironmentVariable("xTelemetryMode", null);
                var option = new TelemetryOption();
                // With no mode set, the production key is used, and m_ProdKey records this.
                Assert.Equal("<prod-instrumentation-key>", option.InstrumentationKey);
                Assert.True(option.m_ProdKey);
            }
            finally
            {
                Environment.SetEnvironmentVariable("xTelemetryMode", null);
                Registry.LocalMachine.OpenSubKey(ProgramKey, true).DeleteValue("UserTelemetryOption", false);
            }
        }

        [Fact]
        public void StoresWriteTheListAndReadItBack()
        {
            // Both stores implement the same interface, so one loop checks the XML format and the
            // other format alike.
            IPersistentStore<PrinterListData>[] stores = { new XMLPersistentStore<PrinterListData>(), new PersistentStore<PrinterListData>() };
            foreach (IPersistentStore<PrinterListData> store in stores)
            {
                store.FileName = "StoreTest.dat";
                try
                {
                    // Read gives null when the file does not exist yet.
                    Assert.Null(store.Read());
                    store.Write(ThreeScanners());

                    // A new store of the same kind reads the file, so the result cannot come from
                    // state held by the writer.
                    IPersistentStore<PrinterListData> reader = store is XMLPersistentStore<PrinterListData>
                        ? new XMLPersistentStore<PrinterListData>() : new PersistentStore<PrinterListData>();
                    reader.FileName = "StoreTest.dat";
                    PrinterListData read = reader.Read();
                    Assert.Equal(3, read.Count);
                    Assert.Equal("00:00:AA:00:00:01", read[0].MacAddress);
                    Assert.True(read[1].IsUseThisScannerChecked);
                    Assert.True(read[2].IsDeviceConnectedViaUSB);
                }
                finally
                {
                    // Deleting the file in finally lets the next store in the loop, and the next
                    // run, start from a missing file.
                    File.Delete(store.FileName);
                }
            }
        }
    }
}
