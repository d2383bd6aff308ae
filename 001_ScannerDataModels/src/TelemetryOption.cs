/*
 * Holds the telemetry settings in a lazily created shared instance. The constructor reads the
 * opt-in flag from the machine registry and picks an instrumentation key from the xTelemetryMode
 * environment variable, which defaults to prod. SetTelemetryOption updates both the in-memory flag
 * and the registry value.
 */
using Microsoft.Win32;
using System;

namespace ScannerDataModels
{
    public class TelemetryOption
    {
        private readonly String key_to_read = "HKEY_LOCAL_MACHINE" + @"\Software\" + "Obrefen" + @"\Obrefen Scanner Management Utility";

        private const String DEV_KEY = "<dev-instrumentation-key>";
        private const String TEST_KEY = "<test-instrumentation-key>";
        private const String PROD_KEY = "<prod-instrumentation-key>";

        /// <summary>
        /// Lazy&lt;T&gt; is thread-safe by default, so Instance builds one object even under
        /// concurrent first access.
        /// </summary>
        private static readonly Lazy<TelemetryOption> lazy = new Lazy<TelemetryOption>(() => { return new TelemetryOption(); });

        public static TelemetryOption Instance { get { return lazy.Value; } }
        public Boolean IsTelemetryEnabled { get; set; }
        public Boolean IsUserActionIdEnabled { get; set; }
        public String InstrumentationKey { get; } = "";
        public Boolean m_ProdKey { get; set; }

        public TelemetryOption()
        {
            try
            {
                String PROD = "prod";
                String xTelemetryMode = Environment.GetEnvironmentVariable("xTelemetryMode");
                xTelemetryMode = xTelemetryMode != null ? xTelemetryMode : PROD;

                // A missing key yields null and a missing value yields the string default; either
                // cast to int throws and lands in the catch, leaving telemetry off.
                if ((int)Registry.GetValue(key_to_read, "UserTelemetryOption", "") == 1)
                {
                    IsTelemetryEnabled = true;
                }

                // A mode other than dev, test or prod leaves InstrumentationKey at its initializer
                // and m_ProdKey false.
                if (String.Compare(xTelemetryMode.ToLower(), "dev", true) == 0)
                {
                    InstrumentationKey = DEV_KEY;
                }
                else if (string.Compare(xTelemetryMode.ToLower(), "test", true) == 0)
                {
                    InstrumentationKey = TEST_KEY;
                }
                else if (String.Compare(xTelemetryMode.ToLower(), "prod", true) == 0)
                {
                    InstrumentationKey = PROD_KEY;
                    m_ProdKey = true;
                }
            }
            catch
            {
                // Any exception, including the registry read, falls back to telemetry off with the
                // dev key.
                IsTelemetryEnabled = false;
                InstrumentationKey = DEV_KEY;
            }
        }

        public void SetTelemetryOption(int enable)
        {           
            // Only 1 enables; any other value disables, yet is still written to the registry as
            // given.
            IsTelemetryEnabled = enable == 1 ? true : false;
            Registry.SetValue(key_to_read, "UserTelemetryOption", enable);
        }
    }
}
