/*
 * Starts the scanner tool either as a single-instance window or as a one-shot command-line run.
 * With no arguments, a named mutex decides whether this process opens MainWindow or brings an
 * already running copy forward and exits. With arguments, Application_Startup parses key=value
 * switches, runs one scanner operation on the shared ScanRoot from PrinterDataManager, and records
 * each step through AddReportMessage into cmdAppLogMessages. WriteToReportFile then writes those
 * lines to a text file, the process exit code is set, and the application shuts down without
 * showing a window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows;
using System.Xaml;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Threading;
using ScannerDataModels;
using ScannerConnectionTool.ViewModel;
using ScanInstallerUtilityProxy;
using System.IO;

namespace ScannerConnectionTool
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Report lines for the command-line run; they stay null in window mode, which is how
        /// WriteToReportFile knows to skip writing.
        /// </summary>
        private List<string> cmdAppLogMessages;

        /// <summary>
        /// Tags shown in each report line; ToString gives the member name, so a success line shows
        /// PASS.
        /// </summary>
        enum CmdLogType
        {
            CMD = 0,
            INFO,
            ERR,
            PASS,
            FAIL
        }

        /// <summary>
        /// Named mutex taken in window mode, kept in a field for the life of the App so the named
        /// handle stays open while this instance runs.
        /// </summary>
        Mutex _mutex;

        /// <summary>
        /// Win32 call that brings the other instance's main window to the front; with fAltTab true
        /// it behaves as if the window were reached through Alt+Tab.
        /// </summary>
        [DllImport("User32.dll", SetLastError = true)]
        private static extern void SwitchToThisWindow(IntPtr hWnd, bool fAltTab);
        /// <summary>
        /// Runs once at startup, and e.Args decides the mode; in command-line mode only the first
        /// argument names the command, while every argument is scanned for optional switches.
        /// </summary>
        private void Application_Startup(object sender, StartupEventArgs e)
        {

            if (e.Args.Length == 0)
            {
                //Prevent multiple instance of SMU running from version 3.0.8.0
                //SMU must not prevent in Multiple instance in Command line
                //Cmd application will not be added to `instanceContainer.Instances` in VisibilityHandler.cs
                //So, when cmd application calls `PreInstallUSBScanner`, which calls
                //`instanceContainer.NotifyAll()` will fail as it doesn't consider cmd applciation is in the list
                bool createdNew = false;
                // Requests initial ownership; createdNew comes back false when the name already
                // exists, which means another windowed instance holds it.
                _mutex = new Mutex(true, "ObrefenScannerManagementUtility", out createdNew);
                if (!createdNew)
                {
                    Process CurrentProcess = Process.GetCurrentProcess();
                    // Other instances are found by matching process name, so a copy started from
                    // an exe with another name is not found.
                    Process[] allProcesses = Process.GetProcessesByName(CurrentProcess.ProcessName);

                    foreach (Process process in allProcesses)
                    {
                        if (process.Id != CurrentProcess.Id)
                        {
                            // Only the first other match is brought forward, because the loop
                            // stops there.
                            SwitchToThisWindow(process.MainWindowHandle, true);
                            break;
                        }
                    }

                    // Shuts this second instance down before any window is created.
                    Application.Current.Shutdown();
                    return;
                }

                MainWindow mainwindow = new MainWindow();
                mainwindow.Show();
            }
            else
            {
                // Starts at 0. The add and edit commands replace it with the numeric ScannerState,
                // and the other commands set 1 or 4 on failure.
                int exitCode = 0;//0:success, 1:not found, 3:dummy, 4:fail

                cmdAppLogMessages = new List<string>();
                // Same ScanRoot that window mode uses through PrinterDataManager; every command
                // below acts on it.
                ScanRoot scanRoot = PrinterDataManager._scanRoot;

                //The UI shall support only uninstall operations, for non admin users in case of TWAIN feature is turned on
                bool bDetDeleteVisibleState = scanRoot.IsAdmin || Utils.CheckTwainEnabledForNonAdminUser();
                // true marks this as a command-line run; MainWindow passes false.
                scanRoot.TrackTelemetryForRunEvent(true);
                String[] arg = e.Args;

                //default values
                string InstallAction = String.Empty;
                string IPAddress = String.Empty;
                String reportFileLocation = string.Empty;

                StringBuilder stringBuilder = new StringBuilder();
                //append exe name
                stringBuilder.AppendFormat("{0}.exe", AppAssemblyName.Name);
                // Both flags stay false unless turned on by -default=yes or -useonly=yes below.
                bool bIsDefaultChecked = false;
                bool bIsUseOnlyChecked = false;
                Logger.Log("SMU running as a commandline tool" + String.Join(" ", e.Args));

                //split to get a string
                string[] str = arg[0].Split('=');
                // The first argument's text before '=' is the command and the text after it is
                // InstallAction, so -add=X gives command -add and InstallAction X. Split keeps
                // only the second piece, so a=b=c yields b.
                string command = str[0].ToLower();
                // A bare command such as -removeall leaves InstallAction empty.
                if (str.Length > 1)
                {
                    InstallAction = str[1];
                }
                // Every argument, the command included, goes in as lower-cased key to value, and a
                // switch with no '=' maps to an empty string. Dictionary.Add throws on a repeated
                // key, so each switch may appear only once.
                Dictionary<string, string> cmdDictionary = new Dictionary<string, string>();
                for (var i = 0; i < arg.Length; i++)
                {
                    //append exe parameters
                    stringBuilder.AppendFormat(" {0}", arg[i]);
                    string[] str_arg = arg[i].Split('=');
                    if (str_arg.Length > 1)
                        cmdDictionary.Add(str_arg[0].ToLower(), str_arg[1]);
                    else
                        cmdDictionary.Add(str_arg[0].ToLower(), "");
                }

                //retrieve values
                if (cmdDictionary.TryGetValue("-installtype", out String installType_value))
                {
                    // When -installtype is present, it replaces the address taken from the
                    // command: -add=X -installtype=Y adds Y.
                    IPAddress = installType_value;
                }
                else
                {
                    IPAddress = InstallAction;
                }

                if (cmdDictionary.TryGetValue("-reportfile", out String ReportType_value))
                {
                    // -reportfile names a folder, not a file; the file name itself is built in
                    // WriteToReportFile.
                    reportFileLocation = ReportType_value;
                }
                else
                {
                    // Without -reportfile, the report folder sits under the user's roaming
                    // application data.
                    reportFileLocation = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\ObrefenScanReport";
                }

                //Default and Use Only features are added in 7.9.23.0 release
                string sDefault_str = string.Empty;
                // Only the value yes, in any letter case, turns the option on; -default=no or a
                // bare -default leaves it false.
                if (cmdDictionary.TryGetValue("-default", out sDefault_str) && string.Equals(sDefault_str, "yes", StringComparison.OrdinalIgnoreCase))
                {
                    //Making "Set as default" as true in case of Default is mentioned in command line
                    bIsDefaultChecked = true;
                }

                string sUseOnly_Str = string.Empty;
                if (cmdDictionary.TryGetValue("-useonly", out sUseOnly_Str) && string.Equals(sUseOnly_Str, "yes", StringComparison.OrdinalIgnoreCase))
                {
                    //Making "Use this scanner only" as true in case of UseOnly is mentioned in command line
                    bIsUseOnlyChecked = true;
                }

                // The first report line echoes the full command line and the second gives the
                // assembly's full name, ahead of any device lines.
                AddReportMessage(CmdLogType.CMD, stringBuilder.ToString());
                AddReportMessage(CmdLogType.INFO, AppAssemblyName.FullName);

                // Records the devices as they stand before the command runs.
                WriteInstalledDriversInReport(ref scanRoot);

                // Passing more than five arguments only adds a failure line; the command below
                // still runs and the exit code is not changed here.
                if (e.Args.Length > 5)
                {
                    AddReportMessage(CmdLogType.FAIL, "Command Line Parameters are incorrect.");
                }

                // The command was lower-cased, so -ADD also matches.
                if (command == "-add")
                {
                    // Command-line adds always set IsUseThisScanner to true, and delete visibility
                    // follows the admin or TWAIN check made above.
                    PrinterData newPrinterData = new PrinterData() {
                        IPAddress = IPAddress,
                        IsDefaultChecked = bIsDefaultChecked,
                        IsUseThisScannerChecked = bIsUseOnlyChecked,
                        IsUseThisScanner = true,
                        IsDeleteVisible = bDetDeleteVisibleState
                    };

                    // This means -useonly=yes implies default even when -default is absent.
                    if (newPrinterData.IsUseThisScannerChecked)
                    {
                        //making this as Required field
                        newPrinterData.IsDefaultChecked = true;
                    }
                    PrinterData.ScannerState state = scanRoot.AddPrinter(IPAddress, ref newPrinterData);
                    // The exit code becomes the state's numeric value, so its meaning follows
                    // ScannerState rather than the 0/1/3/4 list above.
                    exitCode = (int)state;

                    if (state == PrinterData.ScannerState.Success) 
                    {
                        AddReportMessage(CmdLogType.PASS, "Addition of Scan Driver Successful.");
                    }
                    else if(state == PrinterData.ScannerState.NotCompatible)
                    {
                        AddReportMessage(CmdLogType.FAIL, "Adding Scan Driver failed due to device not compatible.");
                    }
                    else if(state == PrinterData.ScannerState.AlreadyExist)
                    {
                        AddReportMessage(CmdLogType.FAIL, "Adding Scan Driver failed due to duplicate device.");
                    }
                    else if(state == PrinterData.ScannerState.SuccessReboot)
                    {
                        // A success that needs a restart still counts as a pass.
                        AddReportMessage(CmdLogType.PASS, "Addition of Scan Driver Successful. Restart required");
                    }
                    else 
                    {
                        AddReportMessage(CmdLogType.FAIL, "Adding Scan Driver Failed.");
                    }
                }
                else if (command == "-edit")
                {
                    // The existing device is looked up by the address in the command, while the
                    // new data carries IPAddress, which -installtype may have replaced; -edit=X
                    // -installtype=Y moves X to Y.
                    PrinterData printerData = scanRoot.GetPrinterList().GetPrinterData(InstallAction);    
               
                    if(printerData != null)
                    {
                        PrinterData newPrintData = new PrinterData() {
                            IsDefaultChecked = bIsDefaultChecked,
                            IsUseThisScannerChecked = bIsUseOnlyChecked,
                            IsUseThisScanner = true,
                            IPAddress = IPAddress,
                            IsDeleteVisible = bDetDeleteVisibleState };

                        if(newPrintData.IsUseThisScannerChecked)
                        {
                            //Track default is Required, if user sets Use this scanner only
                            newPrintData.IsDefaultChecked = true;
                        }

                        PrinterData.ScannerState state = scanRoot.UpdateScanData(printerData, ref newPrintData);
                        exitCode = (int)state;

                        if(state == PrinterData.ScannerState.Success)
                        {
                            AddReportMessage(CmdLogType.PASS, "Editing Scan Driver Information Success");
                        }
                        else if(state == PrinterData.ScannerState.NotCompatible)
                        {
                            AddReportMessage(CmdLogType.FAIL, "Editing Scan Driver Information Failed due to device not compatible");
                        }
                        else if (state == PrinterData.ScannerState.AlreadyExist)
                        {
                            AddReportMessage(CmdLogType.FAIL, "Editing Scan Driver failed due to duplicate device");
                        }
                        else 
                        {
                            AddReportMessage(CmdLogType.FAIL, "Editing Scan Driver Failed");
                        }
                    }
                    else
                    {
                        AddReportMessage(CmdLogType.FAIL, "Editing Scan Driver Information failed due to device not found");
                    }
                }
                else if (command == "-delete")
                {
                    // Deletion looks the device up only by the address in the command;
                    // -installtype plays no part here.
                    PrinterData printerData = scanRoot.GetPrinterList().GetPrinterData(InstallAction);

                    if(printerData != null)
                    {
                        if(scanRoot.DeleteScanner(printerData))
                        {
                            AddReportMessage(CmdLogType.PASS, "Deletion of Scan Driver Successful.");
                        }
                        else 
                        { 
                            exitCode = 4;
                            AddReportMessage(CmdLogType.FAIL, "Deletion of Scan Driver Failed"); 
                        }
                    }
                    else
                    {
                        exitCode = 4;
                        AddReportMessage(CmdLogType.FAIL, "Deletion of Scan Driver failed due to device not found");
                    }
                }
                else if(command == "-removeall")
                {
                    if(scanRoot.DeleteAllScanDrivers())
                    {
                        AddReportMessage(CmdLogType.PASS, "Removal of all Scan Drivers Successful");
                    }
                    else
                    {
                        exitCode = 4;
                        AddReportMessage(CmdLogType.FAIL, "Removal of all Scan Drivers Failed");
                    }
                }
                else if(command == "-updatedriver")
                {
                    if(scanRoot.UpdateCurrentScanDriverVersion())
                    {
                        AddReportMessage(CmdLogType.PASS, "Update of Scan Version driver is Successful");
                    }
                    else
                    {
                        exitCode = 4;
                        AddReportMessage(CmdLogType.FAIL, "Update of Scan Version driver is Failed");
                    }
                }
                else if (command == "-query") 
                {
                    // QueryPrinter maps the given text to an address, and the query succeeds only
                    // when that address is in the current list; otherwise the exit code is 1, the
                    // not-found code.
                    string IP = scanRoot.QueryPrinter(InstallAction);
                    
                    if(scanRoot.GetPrinterList().GetPrinterData(IP) == null)
                    {
                        exitCode = 1;
                        AddReportMessage(CmdLogType.FAIL, "Query option didn't find existing device : " + InstallAction);
                    }
                    else
                    {
                        AddReportMessage(CmdLogType.PASS, "Query option found existing device : " + InstallAction);
                    }
                }
                else if(command == "-installusbscandriver")
                {
                    // A result of 0 is reported as success, 3 ends with exit code 0 and writes no
                    // report line, and any other value exits with 4.
                    int USBInstallResult = scanRoot.PreInstallUSBScanner();

                    if(USBInstallResult == 0)
                    {
                        AddReportMessage(CmdLogType.PASS, "USB Scan driver installation Success.");
                    }
                    else if (USBInstallResult == 3)
                    {
                        //DUMMY success code
                        exitCode = 0; 
                    }
                    else 
                    {
                        exitCode = 4;
                        AddReportMessage(CmdLogType.FAIL, "USB Scan driver installation Failed.");
                    }
                }
                else if(command == "-refreshusbdriver")
                {
                    // Success is judged by iUSBDevicesCount after the refresh, so a machine with
                    // no USB scanners gets exit code 4.
                    scanRoot.RefreshInstalledUSBDevices();
                    
                    if (scanRoot.iUSBDevicesCount != 0)
                    {
                        AddReportMessage(CmdLogType.PASS, "Update of USB Scan Devices Successful");
                    }
                    else
                    {
                        exitCode = 4;
                        AddReportMessage(CmdLogType.FAIL, "No USB Scan Devices Found");
                    }
                }
                else
                {
                    AddReportMessage(CmdLogType.FAIL, "Command Line Parameters are incorrect");
                }

                // The report is written whatever the outcome, then the exit code is set before
                // shutdown so it becomes the process exit code.
                WriteToReportFile(reportFileLocation);
                Environment.ExitCode = exitCode;
                Application.Current.Shutdown();
            }
        }

        /// <summary>
        /// Appends every collected line to one file in the given folder, creating the folder if
        /// needed. The name carries the machine name and a timestamp to the second, so two runs on
        /// one machine within the same second append to the same file, and FileShare.None makes a
        /// second writer opening it at that moment fail.
        /// </summary>
        private void WriteToReportFile(string strFileLocation)
        {
            if (cmdAppLogMessages == null)
                return;

            if (!Directory.Exists(strFileLocation))
                Directory.CreateDirectory(strFileLocation);

            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendFormat(@"{0}\ScanToolReport_{1}_{2}.txt", strFileLocation, Environment.MachineName, GetCurrentDateTime());
            using (FileStream file_stream = new FileStream(stringBuilder.ToString(),
            FileMode.Append, FileAccess.Write, FileShare.None))
            {
                using (StreamWriter streamWriter = new StreamWriter(file_stream))
                {
                    for (int index = 0; index < cmdAppLogMessages.Count; index++)
                    {
                        streamWriter.WriteLine(cmdAppLogMessages[index]);
                    }
                }
            }
        }

        /// <summary>
        /// Builds each line as a bracketed timestamp, the tag and the message, separated by tabs,
        /// and also sends the bare message to Logger. It needs cmdAppLogMessages to exist, which
        /// happens only in command-line mode.
        /// </summary>
        private void AddReportMessage(CmdLogType type, string message)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendFormat("[{0}]\t{1}\t{2}", GetCurrentDateTime(), type.ToString(), message);
            cmdAppLogMessages.Add(stringBuilder.ToString());
            Logger.Log(message);
        }

        private string GetCurrentDateTime()
        {
            // Month, day, year, hour, minute and second joined by underscores; with no slashes or
            // colons, the text is also valid inside a file name.
            return DateTime.Now.ToString("MM_dd_yyyy_HH_mm_ss");
        }

        /// <summary>
        /// Adds one INFO line per listed device, skipping null entries. USB devices show model and
        /// address; others show model, product name and address. The ref parameter is only read.
        /// </summary>
        private void WriteInstalledDriversInReport(ref ScanRoot rScanRoot)
        {
            StringBuilder stringBuilder = new StringBuilder();
            PrinterListData printerListData = rScanRoot.GetPrinterList();
            for(int iData = 0; iData < printerListData.Count(); iData++)
            {
                var printerData = printerListData.ElementAt(iData);
                if(printerData != null)
                {
                    stringBuilder.Clear();
                    if(printerData.IsDeviceConnectedViaUSB)
                    {
                        stringBuilder.AppendFormat("{0} : {1} Detected", printerData.ModelName, printerData.IPAddress);
                    }
                    else
                    {
                        stringBuilder.AppendFormat("{0} : {1} : {2} Detected", printerData.ModelName, printerData.ProductName, printerData.IPAddress);
                    }
                    
                    AddReportMessage(CmdLogType.INFO, stringBuilder.ToString());
                }
            }
        }

        /// <summary>
        /// Version of the executing assembly as dotted text.
        /// </summary>
        public string Version
        {
            get
            {
                return System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            }
        }

        /// <summary>
        /// Name object of the executing assembly; startup uses its Name for the exe in the command
        /// echo and its FullName for the second report line.
        /// </summary>
        public System.Reflection.AssemblyName AppAssemblyName
        {
            get
            {
                return System.Reflection.Assembly.GetExecutingAssembly().GetName();
            }
        }
    }
}
