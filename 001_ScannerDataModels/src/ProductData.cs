/*
 * Holds one product's catalog entry: its name, SNMP object IDs, USB identifiers, mimic image
 * paths, settings URLs, scan-transport flags and default scan settings. The full constructor also
 * turns comma-separated capability strings into lists of trimmed tokens. The shorter constructor
 * sets only identity and USB support, leaves EIP and IPP support false and parses no capabilities.
 * Defaults are supplied separately through SetDefaults.
 */
using System.Collections.Generic;

namespace ScannerDataModels
{
    public class ProductData
    {
        public ProductData() 
        {
            ClearCapabilities();
        }

        /// <summary>
        /// With this overload, EIP and IPP support are always false and the capability lists are
        /// never parsed.
        /// </summary>
        public ProductData(string productName, string objID, string USBProdId, string USBVendorId,
                            string model, int speed, int usbScanSupport, string SSLObjID)
        {
            this.m_strName = productName;
            this.m_strSysObjID = objID;
            this.m_strUSBProdID = USBProdId;
            this.m_strUSBVendorId = USBVendorId;
            this.m_strConditionalModelDesignation = model;            
            this.m_nRateSpeed = speed;

            // Convert.ToBoolean on an int maps 0 to false and any other value to true, so 1 or 2
            // both mean supported.
            this.m_bIsUSBScanSupport = System.Convert.ToBoolean(usbScanSupport);
            this.m_bIsEIPScanSupport = false;
            this.m_bIsIPPScanSupport = false;
            this.m_SSLSysObjID = SSLObjID;
            ClearCapabilities();
        }
        /// <summary>
        /// Clears any existing capability lists first, then parses them, so only the strings passed
        /// here populate them.
        /// </summary>
        public ProductData(string productName, string objID, string USBProdId, string USBVendorId,
                            string model, int speed, string colorMode, string resolution,
                            string scanSide, string supportedPapers, string productMimic,
                            string printerMimic, string twainSettingUrl, int usbScanSupport,
                            int eipScanSupport, int ippScanSupport, string SSLObjID, string mopriaSettingUrl, int nDefaultNetworkScan, 
                            string controllerFamily, string strUSBEndPointHWID)
        {
            this.m_strName = productName;
            this.m_strSysObjID = objID;
            this.m_strUSBProdID = USBProdId;
            this.m_strUSBVendorId = USBVendorId;
            this.m_strConditionalModelDesignation = model;

            this.m_strProductMimic = productMimic;
            this.m_strPrinterMimic = printerMimic;
            this.m_strTwainSettingUrl = twainSettingUrl;
            this.m_strMopriaSettingUrl = mopriaSettingUrl;
            this.m_nRateSpeed = speed;

            this.m_bIsUSBScanSupport = System.Convert.ToBoolean(usbScanSupport);
            this.m_bIsEIPScanSupport = System.Convert.ToBoolean(eipScanSupport);
            this.m_bIsIPPScanSupport = System.Convert.ToBoolean(ippScanSupport);
            this.m_SSLSysObjID = SSLObjID;
            this.m_controllerFamily = controllerFamily;
            this.m_nDefaultNetworkScan = nDefaultNetworkScan;
            this.m_strUSBEndPointHWID = strUSBEndPointHWID;
            
            ClearCapabilities();
            // Each capability string must be non-null, because TokenizeString calls Split on it
            // directly.
            ParseData(colorMode, resolution, scanSide, supportedPapers);
        }

        /// <summary>
        /// Each value is trimmed, so " 300 " is stored as "300"; all four arguments must be
        /// non-null.
        /// </summary>
        public void SetDefaults(string defColorMode, string defResolution, string defScanSide, string defPaper)
        {
            m_DefaultColorMode = defColorMode.Trim();
            m_DefaultResolution = defResolution.Trim();
            m_DefaultScanSide = defScanSide.Trim();
            m_DefaultPaper = defPaper.Trim();
        }

        public string ProductMimic
        {
            get
            {
                return this.m_strProductMimic;
            }
        }

        public string m_strName;
        public string m_strSysObjID;
        public string m_strUSBProdID;
        public string m_strUSBVendorId;
        public string m_strUSBEndPointHWID;
        public string m_strConditionalModelDesignation;
        public string m_strProductMimic;
        public string m_strPrinterMimic;
        public string m_strTwainSettingUrl;
        public string m_strMopriaSettingUrl;
        /// <summary>
        /// This variable refers to RateSpeed entry from ini/dat file.
        /// This specifes the color speed supported by printer and scanner.
        /// </summary>
        public int m_nRateSpeed;

        /// <summary>
        /// This variable refers to DefaultScanTransport entry from ini/dat file.
        /// This specifies to scan using native EIP in case comman driver dont work
        /// </summary>
        public int m_nDefaultNetworkScan;
        public bool m_bIsEIPScanSupport;
        public bool m_bIsUSBScanSupport;
        public bool m_bIsIPPScanSupport;
        public string m_SSLSysObjID;
        public string m_controllerFamily;

        public string m_DefaultColorMode;
        public string m_DefaultResolution;
        public string m_DefaultScanSide;
        public string m_DefaultPaper;        
        
        private List<string> m_ColorModes;
        private List<string> m_Resolutions;
        private List<string> m_ScanSides;
        private List<string> m_SupportedPapers;

        /// <summary>
        /// Replaces all four lists with new ones, so capabilities reflect only the latest strings
        /// passed in.
        /// </summary>
        private void ParseData(string colorMode, string resolution, string scanSide, string supportedPaper)
        {
            m_ColorModes = TokenizeString (colorMode, ',');
            m_Resolutions = TokenizeString (resolution, ',');
            m_ScanSides = TokenizeString (scanSide, ',');
            m_SupportedPapers = TokenizeString (supportedPaper, ',');            
        }

        /// <summary>
        /// Empties only the lists that already exist and leaves null ones null.
        /// </summary>
        private void ClearCapabilities()
        {
            if (m_ColorModes != null)
                m_ColorModes.Clear();

            if (m_Resolutions != null)
                m_Resolutions.Clear();

            if (m_ScanSides != null)
                m_ScanSides.Clear();

            if (m_SupportedPapers != null)
                m_SupportedPapers.Clear();
        }

        private List<string> TokenizeString(string strContent, char split)
        {
            List<string> retList = new List<string>();
            // Splitting keeps empty pieces, so "A,,B" gives "A", "", "B" and an empty string gives
            // a single "" entry.
            string[] contentList = strContent.Split(split);

            foreach (string content in contentList)
            {
                // Spaces around each token are removed, so "Color, Gray " becomes "Color" and
                // "Gray".
                retList.Add(content.Trim());
            }
            return retList;
        }
    }
}
