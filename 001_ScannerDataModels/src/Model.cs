/*
 * Declares the enumerations for driver install results, printer locality, address kinds and scan
 * interfaces.
 */
namespace ScannerDataModels
{
    public enum eDriverInstallStatus
    {
        eSuccess = 0,
        eRebootRequired = 1,
        eFailed = 2,
        eUsageError = 3,
        eCancelledNonTrusted = 4,
        eCancelledUnSigned = 5        
    }

    public enum eNetworkType
    {
        LOCAL_PRINTER = 1,
        /// <summary>
        /// Implicitly 2, one past LOCAL_PRINTER.
        /// </summary>
        NETWORK_PRINTER
    }

    public enum eAddressType
    {
        eNone = 0,
        eIPV4 = 1,
        eIPV6 = 2,
        eHostName = 3
    }

    public enum eScanInterface : short
    {
        INVALID = 0,
        EIP = 1,
        USB = 2,
        IPP = 4,
        WSD = 8
    };
}
