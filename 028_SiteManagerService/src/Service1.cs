/*
 * Runs as a Windows service that launches an external e-mail processing executable on a timer.
 * OnStart reads the SQL instance name and install folder from the registry and stores the
 * connection string and executable path in static fields. It takes the polling interval from the
 * EmailClient table when TableExists finds that table, and falls back to 15 minutes when it does
 * not. Each tick runs ProcessHelpdeskEmail, which starts the executable with the connection string
 * and logs what it prints. ProcessChromeData reads device and user JSON files, calls Save on each
 * item and then deletes the files.
 */
using SiteManagerService.Device;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Runtime.Serialization.Json;
using System.ServiceProcess;
using System.Timers;
using System.Web.Script.Serialization;

namespace SiteManagerService
{
    public class Service1 : ServiceBase
    {
        /// <summary>
        /// Static because the static timer handler reads it. It is set only when both registry
        /// values are found.
        /// </summary>
        public static string constring { get; set; }
        private static Timer t;
        private static Timer t2;
        /// <summary>
        /// Shared by every method for logging. It is created in OnStart, so it must exist before
        /// any handler runs.
        /// </summary>
        private static EventLogHelper log1;
        private static string helpdeskemail_path { get; set; }
        private static string sitemanagerpath;
        private System.ComponentModel.IContainer components;

        public Service1()
        {
            InitializeComponent();
        }

        protected override void OnStart(string[] args)
        {
            // Created first so the warnings below can be logged.
            log1 = new EventLogHelper("GarlaVo Site Manager Service","");
            log1.WriteToEventLog("Service startings...", "");

            string sqlinstancename = string.Empty;
            // GetValue's "" default turns a missing value into an empty string rather than null.
            Microsoft.Win32.RegistryKey rkey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\GarlaVo");
            if (rkey != null)
            {
                object objVal = rkey.GetValue("sitemanager", "");
                if (objVal != null)
                {
                    sqlinstancename = (String)objVal;
                }
            }
            Microsoft.Win32.RegistryKey rkey2 = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE\\sitemanager");
            if (rkey2 != null)
            {
                object objVal = rkey2.GetValue("Path", "");
                if (objVal != null)
                {
                    sitemanagerpath = (String)objVal;
                }
            }
            // Both values are required. Otherwise no timer is created and only a warning is
            // logged.
            if (sitemanagerpath != string.Empty && sqlinstancename != string.Empty)
            {
                // Integrated Security makes SQL Server authenticate the account the service runs
                // as.
                constring = "Data Source=" + sqlinstancename + ";Initial Catalog=syamdb;Integrated Security=True";
                // Example: a Path of C:\SM gives C:\SM//Email//SymeRex.exe. Windows accepts
                // the doubled slashes as separators.
                helpdeskemail_path = sitemanagerpath + "//Email//SymeRex.exe";
                // Used only when the EmailClient table is absent; a table with no usable value
                // starts no timer at all.
                int pollingInterval = 15; // default value

                // If the executable is missing, no timer is created and nothing is logged.
                if (File.Exists(helpdeskemail_path))
                {
                    if(TableExists("EmailClient"))
                    {                    
                        using (SqlConnection con = new SqlConnection(constring))
                        {
                            // ExecuteScalar returns the first column of the first row, so with
                            // several rows only the first counts.
                            SqlCommand com = new SqlCommand("SELECT pollinginterval FROM EmailClient", con);
                            con.Open();
                            object obval = com.ExecuteScalar();
                            con.Close();

                            // A result of null (no rows), DBNull (a NULL column) or an empty
                            // string leaves polling off.
                            if (obval != null && obval.ToString() != "" && obval != System.DBNull.Value)
                            {
                                pollingInterval = Convert.ToInt32(obval);
                                // The value is in minutes. For example, 5 gives 5 × 60 × 1000 =
                                // 300000 ms, and zero or a negative value disables polling.
                                if (pollingInterval > 0)
                                {
                                    // The first tick comes one full interval after start, and it
                                    // repeats because AutoReset defaults to true.
                                    t2 = new System.Timers.Timer(pollingInterval * 60 * 1000);
                                    t2.Elapsed += new ElapsedEventHandler(ProcessHelpdeskEmail);
                                    t2.Start();
                                }
                            }
                        }
                    }
                    else
                    {
                            // With the default, 15 × 60 × 1000 = 900000 ms between runs.
                            log1.WriteToEventLog("Starting GarlaVo Mail Service with default 15 minute polling.","warn");
                        t2 = new System.Timers.Timer(pollingInterval * 60 * 1000);
                        t2.Elapsed += new ElapsedEventHandler(ProcessHelpdeskEmail);
                        t2.Start();
                    }
                }
            }
            else
            {
                log1.WriteToEventLog("Could not find sql instance name and/or Site Manager", "warn");
            }
        }

        protected override void OnStop()
        {
            log1.WriteToEventLog("Stopping service...", "info");
        }

        /// <summary>
        /// Raised on a thread-pool thread for each tick. It is static, so it works only through the
        /// static fields set in OnStart.
        /// </summary>
        protected static void ProcessHelpdeskEmail(object source, ElapsedEventArgs e)
        {
            try
            {
                // Skips a tick while a previous SymeRex is still running, so overlapping
                // timer events never start a second copy.
                Process[] pname = Process.GetProcessesByName("SymeRex");
                if (pname.Length == 0)
                {
                    Process process = new Process();
                    ProcessStartInfo processInfo = new ProcessStartInfo(helpdeskemail_path);
                    processInfo.CreateNoWindow = true;
                    processInfo.ErrorDialog = false;
                    processInfo.RedirectStandardError = true;
                    processInfo.RedirectStandardInput = true;
                    processInfo.RedirectStandardOutput = true;
                    // UseShellExecute must be false for the three stream redirections above to
                    // work.
                    processInfo.UseShellExecute = false;
                    processInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    // The connection string is passed as the only argument, in quotes (Mono refuses an
                    // unclosed quote).
                    processInfo.Arguments = "\"" + constring + "\"";
                    using (Process startedProcess = Process.Start(processInfo))
                    {
                        // Closing stdin at once gives a child that reads input end-of-stream
                        // instead of leaving it waiting.
                        startedProcess.StandardInput.Close();
                        startedProcess.ErrorDataReceived += (s, a) => { };
                        // Reading stderr asynchronously keeps its pipe from filling and stalling
                        // the child while this thread waits on stdout.
                        startedProcess.BeginErrorReadLine();
                        using (StreamReader reader = startedProcess.StandardOutput)
                        {
                            // Blocks this timer thread until the child closes stdout. Stderr is
                            // drained and discarded in the background.
                            string stdoutx = reader.ReadToEnd();
                            // The whole output goes into one info entry, even when it is empty.
                            log1.WriteToEventLog(stdoutx , "info");
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Any failure, such as a start error, is logged by message only. The next tick
                // tries again.
                log1.WriteToEventLog(exc.Message,"error");
            }
        }

        /// <summary>
        /// Counts rows in information_schema.tables with this name in any schema. For example, the
        /// same name in two schemas gives 2, which still returns true. Exceptions pass up to
        /// OnStart.
        /// </summary>
        private static bool TableExists(string tableName)
        {
            int tables = 0;
            using (SqlConnection conn = new SqlConnection())
            {
                conn.ConnectionString = constring;
                string sql = "SELECT COUNT(*) FROM information_schema.tables WHERE table_name = @tableName";
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = sql;
                // A null name is sent as DBNull, and table_name = NULL matches no row, so the
                // result is false.
                cmd.Parameters.AddWithValue("@tableName", (object)tableName ?? DBNull.Value);
                cmd.Connection = conn;
                conn.Open();
                tables = Convert.ToInt32(cmd.ExecuteScalar());
                conn.Close();
            }

            return tables > 0 ? true : false;
        }

        /// <summary>
        /// Imports JSON files from the ChromeData Devices and Users folders and deletes them after
        /// every file has been processed.
        /// </summary>
        [Obsolete]
        protected static void ProcessChromeData(object source, ElapsedEventArgs e)
        {
            JavaScriptSerializer ser = new JavaScriptSerializer();

            DirectoryInfo dInfo = new DirectoryInfo(sitemanagerpath + "\\ChromeData\\Devices\\");
            List<string> devicefiles = new List<string>();
            // Only .txt files in the top level of the folder are read.
            foreach (FileInfo fi in dInfo.GetFiles("*.txt"))
            {
                try
                {
                    string json = System.IO.File.ReadAllText(sitemanagerpath + "\\ChromeData\\Devices\\" + fi.Name);
                    // The name is recorded right after the read, so the file is queued for
                    // deletion even if parsing or saving then throws.
                    devicefiles.Add(fi.Name);
                    // Each file must hold a JSON array. Items are saved in order, so a throw
                    // mid-list keeps the earlier saves.
                    var chromelist = ser.Deserialize<List<ChromeDevice>>(json);
                    for (int i = 0; i < chromelist.Count; i++)
                    {
                        chromelist[i].Save();
                    }
                }
                catch (Exception exc)
                {
                    log1.WriteToEventLog("Exception: " + exc.Message, "ERROR");
                }
            }
            // Deletion runs as a second pass, with a catch for each file so one failed delete does
            // not stop the rest.
            for (int i = 0; i < devicefiles.Count; i++)
            {
                try
                {
                    System.IO.File.Delete(sitemanagerpath + "\\ChromeData\\Devices\\" + devicefiles[i]);
                }
                catch (Exception exc)
                {
                    log1.WriteToEventLog("Exception: " + exc.Message, "ERROR");
                }
            }
            DirectoryInfo dInfo2 = new DirectoryInfo(sitemanagerpath + "\\ChromeData\\Users\\");
            List<string> userfiles = new List<string>();
            // This pass has no catch for each file, so any failure ends the method and leaves the
            // remaining user files unread and undeleted.
            foreach (FileInfo fi in dInfo2.GetFiles("*.txt"))
            {
                string json = System.IO.File.ReadAllText(sitemanagerpath + "\\ChromeData\\Users\\" + fi.Name);
                userfiles.Add(fi.Name);
                var chromelist = ser.Deserialize<List<ChromeUser>>(json);
                for (int i = 0; i < chromelist.Count; i++)
                {
                    chromelist[i].Save();
                }
            }
            for (int i = 0; i < userfiles.Count; i++)
            {
                System.IO.File.Delete(sitemanagerpath + "\\ChromeData\\Users\\" + userfiles[i]);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the runtime ServiceName; the registered name comes from the installer.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.ServiceName = "Service1";
        }
    }
}
