/*
 * Converts a native discovered-printer record into a managed PrinterDataClr by copying six native
 * strings and two integer flags. PrinterDiscoveryClr's CopyPrinterData does the copy, and its
 * Dispose pattern holds no cleanup of its own.
 */
using System;
using System.IO.IsolatedStorage;
using System.Runtime.InteropServices;

namespace JalsaNex
{
    /// <summary>
    /// Managed copy of one printer record; CopyPrinterData fills every field.
    /// </summary>
    public class PrinterDataClr
    {
        public string m_XbdsSnmp;
        public string m_IPAddress;
        public string m_MacAddress;
        public string m_Name;
        public string m_Product;
        public string m_SysObjectId;
        public int m_RemoteTwainScan;
        public int m_MopriaEnabled;
    }
    public class PrinterDiscoveryClr : IDisposable
    {
        // Main interface
        public PrinterDiscoveryClr()
        {
        }

        /// <summary>
        /// Each string field is read the same way: start with the field's own address, then switch
        /// to the pointer it holds when its capacity is large.
        /// </summary>
        unsafe void CopyPrinterData(DiscoveredPrinter* pPrinter, PrinterDataClr pPrinterData)
        {
            var xmlPtr = (char*)&pPrinter->m_XbdsSnmp;
            // If _MyRes is above 7, the characters sit behind the _P pointer; at 7 or less they
            // sit inline at the start of the field, so the field's address is read as chars.
            if (((UInt32)(pPrinter->m_XbdsSnmp._MyRes)) > 7)
            {
                xmlPtr = (char*)(pPrinter->m_XbdsSnmp._unnamed._unnamed._P);
            }
            // The String(char*) constructor reads up to the first null char, so each native string
            // must be null-terminated.
            pPrinterData.m_XbdsSnmp = new String(xmlPtr);
            xmlPtr = (char*)&pPrinter->m_IPAddress;
            if ((UInt32)pPrinter->m_IPAddress._MyRes > 7)
            {
                xmlPtr = (char*)(pPrinter->m_IPAddress._unnamed._unnamed._P);
            }
            pPrinterData.m_IPAddress = new String(xmlPtr);
            var tMacAddress = (char*)&(pPrinter->m_MacAddress);
            if (((UInt32)(pPrinter->m_MacAddress._MyRes)) > 7)
            {
                tMacAddress = (char*)(pPrinter->m_MacAddress._unnamed._unnamed._P);
            }
            pPrinterData.m_MacAddress = new String(tMacAddress);
            var tName = (char*)&pPrinter->m_Name;
            if (((UInt32)(pPrinter->m_Name._MyRes)) > 7)
            {
                tName = (char*)(pPrinter->m_Name._unnamed._unnamed._P);
            }
            pPrinterData.m_Name = new String(tName);
            var tProduct = (char*)&pPrinter->m_Product;
            if (((UInt32)(pPrinter->m_Product._MyRes)) > 7)
            {
                tProduct = (char*)(pPrinter->m_Product._unnamed._unnamed._P);
            }
            pPrinterData.m_Product = new String(tProduct);
            var tSysObjectId = (char*)&pPrinter->m_SysObjectId;
            if (((UInt32)(pPrinter->m_SysObjectId._MyRes)) > 7)
            {
                tSysObjectId = (char*)(pPrinter->m_SysObjectId._unnamed._unnamed._P);
            }
            pPrinterData.m_SysObjectId = new String(tSysObjectId);
            // The two flags are cast to int and copied as they are.
            pPrinterData.m_RemoteTwainScan = (int)pPrinter->RemoteTwainScan;
            pPrinterData.m_MopriaEnabled = (int)pPrinter->MopriaEnabled;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
        }

        /// <summary>
        /// Runs Dispose(true), then GC.SuppressFinalize so that no finalizer runs for this
        /// instance.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
