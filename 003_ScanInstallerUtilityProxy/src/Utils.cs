using Microsoft.Win32;
using ScannerDataModels;
using System;

namespace ScanInstallerUtilityProxy
{
    public static class Utils
    {
        private const String key_to_read = @"HKEY_LOCAL_MACHINE\Software\Obrefen\Obrefen Scanner Management Utility";

        /// <summary>
        /// True when the machine lets users without admin rights manage scanners: the value
        /// TwainEnabledForNonAdminUser under the program's key holds 1. A missing key or value
        /// gives false.
        /// </summary>
        public static bool CheckTwainEnabledForNonAdminUser()
        {
            try
            {
                object value = Registry.GetValue(key_to_read, "TwainEnabledForNonAdminUser", 0);
                return value is int && (int)value == 1;
            }
            catch (Exception ex)
            {
                Logger.Log(ex, true);
                return false;
            }
        }
    }
}
