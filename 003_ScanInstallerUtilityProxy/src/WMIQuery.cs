/*
 * Fills a caller-prepared dictionary with property values of a WMI class from ROOT\CIMV2: keys
 * name the properties, existing values act as fallbacks, and errors are logged rather than thrown.
 */
using ScannerDataModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Management;
using System.Text;

namespace ScanInstallerUtilityProxy
{
    class WMIQuery
    {
        public static bool GetData(String queryObject, ref Dictionary<String, String> props)
        {
            bool ret = true;
            try
            {
                StringBuilder queryBuilder = new StringBuilder("SELECT * FROM  ");
                queryBuilder.Append(queryObject);

                ManagementObjectSearcher wmploc = new ManagementObjectSearcher(@"ROOT\CIMV2", queryBuilder.ToString());
                foreach (ManagementObject wmi in wmploc.Get())
                {
                    // ElementAt re-reads the key at each index while values are replaced; with
                    // several instances, the last one holding a usable value wins.
                    for (int i = 0; i < props.Count; i++)
                    {
                        try
                        {
                            KeyValuePair<string, string> prop = props.ElementAt(i);
                            String retval = wmi[prop.Key].ToString();
                            // Values one character long or shorter, such as an empty string, keep
                            // the fallback.
                            if (retval.Length > 1)
                            {
                                props[prop.Key] = retval;
                            }
                        }
                        catch (ManagementException managEx)
                        {
                            Logger.Log(managEx, true, 0);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, true, 0);
                // A null property value throws outside the inner catch, so it also ends here and
                // returns false.
                ret = false;
            }

            return ret;
        }

    }
}
