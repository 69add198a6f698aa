/*
 * Backs up or restores the syamdb SQL Server database and applies numbered upgrade scripts, doing
 * all database and web-server work by starting sqlcmd and iisreset as child processes. Main turns
 * the switches into local flags, then either runs the scripts alone for a fresh install, or checks
 * the argument count and calls doBackup or doRestore. A backup first writes version.info with the
 * schema version and then has sqlcmd back up into the same folder. A restore reads that version
 * back and refuses a newer backup; otherwise it stops IIS, restores, replays the scripts up to the
 * current version and restarts IIS. Errors print a message and end the process with exit code -1
 * through Environment.Exit. runUpgradeScripts and doRestore call each other, so a failing script
 * rolls the database back to the backup.
 */
using System;
using System.Linq;
using System.Diagnostics;
using System.IO;

namespace smdbutil
{
    /// <summary>
    /// Holds no per-run state in fields; Main passes path, version and instance name down as
    /// parameters.
    /// </summary>
    class Program
    {
        // argument list lengths for each different command
        private const int ARGSLENGTH_REGULAR = 7;
        /// <summary>
        /// Counts are whole tokens including switch values: "-backup -p dir -v 3 -s inst" is 7, and
        /// "-v 3 -s inst -scriptsonly" is 5.
        /// </summary>
        private const int ARGSLENGTH_SCRIPTONLY = 5;

        // command switches
        private const string RESTORE_COMMAND_SWITCH = "-restore";
        private const string BACKUP_COMMAND_SWITCH = "-backup";

        // parameter switches
        private const string PATH_PARAM_SWITCH = "-p";
        /// <summary>
        /// These are matched against args[i].ToLower(), so they must stay lowercase; the help
        /// text's -P, -V and -S still match.
        /// </summary>
        private const string VERS_PARAM_SWITCH = "-v";
        private const string SQLINST_PARAM_SWITCH = "-s";

        // scriptsonly
        private const string SCRIPTSONLY_COMMAND_SWITCH = "-scriptsonly";

        // constants for file names
        private const string BACKUP_FILE_NAME = "sitemgrdb.bak";
        private const string BACKUP_VERS_INFO_FILE_NAME = "version.info";
        /// <summary>
        /// Filled with Replace rather than string.Format, so version 12 is written as
        /// "dbversion=12"; doRestore reads back everything after the first '='.
        /// </summary>
        private const string VERS_INFO_FILE_WRITE_STRUCTURE = "dbversion={0}";
        /// <summary>
        /// Passed to sqlcmd's -o option. Backup and restore write it into the backup folder;
        /// cleanup after a failed scripts-only run writes it into the current directory.
        /// </summary>
        private const string BACKUP_LOG_FILE_NAME = "upgrade.log";

        // constants for folder names
        private const string UPGRADE_SCRIPTS_FOLDER = "upgrade_scripts";

        // iisreset path
        private static readonly String IISRESET_PATH = Environment.ExpandEnvironmentVariables(@"%systemdrive%\Windows\system32\iisreset");

        // some standard constants (error codes)
        private const int ERROREXITCODE = -1;

        /// <summary>
        /// Parsing runs to the end before any count check, so an unknown token or a bad -v value
        /// exits with help before the length is looked at.
        /// </summary>
        static void Main(string[] args)
        {
            // flags for command line interpretation
            bool IS_SCRIPTSONLY = false;
            // Stays false unless -restore appears, so leaving out both command switches means a
            // backup; the last of -restore or -backup wins.
            bool IS_RESTORE = false;

            // path where you want to save/restore database to/from
            string path = null;

            // db schema version for new backup.
            // if restoring, source version must 
            // correlate with target version
            int vers = ERROREXITCODE;

            // sql server instance name
            string sqlname = null;

            // parse command line

            for (var i = 0; i < args.Length; i++)
            {
                // Lower-casing makes "-Restore" and "-RESTORE" equivalent; only the switch is
                // lower-cased, not the value tokens taken with ++i.
                switch (args[i].ToLower())
                {
                    case RESTORE_COMMAND_SWITCH:
                        IS_RESTORE = true;
                        break;
                    case BACKUP_COMMAND_SWITCH:
                        IS_RESTORE = false;
                        break;
                    case PATH_PARAM_SWITCH:
                        // The next token is taken as the path, and i moves past it so the loop
                        // doesn't treat the path as a switch.
                        if (i + 1 <= args.Length)
                            path = args[++i];
                        break;
                    case VERS_PARAM_SWITCH:
                        // Consumes the next token. A non-numeric value ends the program with help.
                        // If -v is never given, vers stays -1.
                        if (int.TryParse(args[++i], out vers))
                        {
                        }
                        else
                        {
                            displayHelpInfoAndExit();
                        }
                        break;
                    case SQLINST_PARAM_SWITCH:
                        // The instance name is the next token; it is wrapped later by quoteArg
                        // when building sqlcmd arguments.
                        sqlname = args[++i];
                        break;
                    case SCRIPTSONLY_COMMAND_SWITCH:
                        IS_SCRIPTSONLY = true;
                        break;

                    // Any token not consumed as a switch value lands here, including a stray
                    // value.
                    default:
                        Console.WriteLine("Invalid argument specified: " + args[i]);
                        displayHelpInfoAndExit();
                        break;

                }
            }

            // If scriptOnly, just run the scripts and return
            if (IS_SCRIPTSONLY)
            {
                // Checked only after parsing, so the switches may appear in any order as long as
                // there are exactly five tokens.
                if (args.Length != ARGSLENGTH_SCRIPTONLY) displayHelpInfoAndExit();
                // Starting from version 1 with the "{EMPTY}" marker turns off rollback; for vers 3
                // the loop runs 00002.sql then 00003.sql.
                if (!runUpgradeScripts(1, vers, sqlname, "{EMPTY}"))
                {
                    Console.WriteLine("The fresh installation has failed.");
                    // After a failed fresh install, puts the database in single-user mode to end
                    // other sessions, then drops it and the login so a later attempt starts over.
                    sqlCmd("-S " + quoteArg(sqlname) + " -o \"" + Environment.CurrentDirectory + @"\" + BACKUP_LOG_FILE_NAME + "\" -Q \"IF EXISTS (SELECT name FROM sys.databases WHERE name = 'syamdb') ALTER DATABASE [syamdb] SET SINGLE_USER WITH ROLLBACK IMMEDIATE; DROP DATABASE [syamdb]; DROP LOGIN [garlavo];\"");
                    Environment.Exit(ERROREXITCODE); 
                }
            }
            // Otherwise, validate the command line and perform the scripts as regualar
            else
            {
                // If the argument list length does not match, terminate and display the list of possible command arguments.
                if (args.Length != ARGSLENGTH_REGULAR)
                {
                    // displayHelpInfoAndExit never returns, so nothing below runs with the wrong
                    // number of arguments.
                    displayHelpInfoAndExit();
                }

                // create folder and return or check and restore
                if (IS_RESTORE)
                {
                    doRestore(path, vers, sqlname);
                }
                else
                {
                    doBackup(path, vers, sqlname);
                }
            }

            // All is well that ends well
            Environment.Exit(0);
        }


        /// <summary>
        /// Prints the usage text and ends the process with -1; callers depend on it never
        /// returning.
        /// </summary>
        private static void displayHelpInfoAndExit()
        {
            Console.WriteLine("");
            Console.WriteLine("smdbutil is a command-line utility to create / restore a database backup of the Site Manager database.");
            Console.WriteLine("");
            Console.WriteLine("USAGE:");
            Console.WriteLine("smdbutil -restore | -backup   -P \"<Backup-Directory>\"   -V \"<Current-Version>\"   -S \"<SQL-INSTANCE-NAME>\"");
            Console.WriteLine("");
            Console.WriteLine("OR");
            Console.WriteLine("");
            Console.WriteLine("smdbutil -V \"<Current-Version>\"   -S \"<SQL-INSTANCE-NAME>\"   -scriptsOnly");

            Environment.Exit(ERROREXITCODE);


        }

        /// <summary>
        /// Wraps the value in double quotes after removing any inside it, so null gives "\"\"" and
        /// my"inst gives "myinst" in quotes.
        /// </summary>
        private static string quoteArg(string value)
        {
            return "\"" + (value ?? "").Replace("\"", "") + "\"";
        }

        /// <summary>
        /// The folder is prepared and version.info is written before the database backup, so a
        /// folder without a writable version file never receives a .bak.
        /// </summary>
        private static void doBackup(string path, int vers, string sqlname)
        {

            // did they specify path and does it exist?
            if (validateBackupDir(path))
            {
                try
                {
                    // The false argument overwrites an existing file. validateBackupDir has
                    // already made sure the file is absent or the folder is new.
                    var stmWriter = new StreamWriter(path + @"\" + BACKUP_VERS_INFO_FILE_NAME, false);
                    stmWriter.WriteLine(VERS_INFO_FILE_WRITE_STRUCTURE.Replace("{0}", vers.ToString()));
                    stmWriter.Flush();
                    stmWriter.Close();
                }
                catch
                {
                    Console.WriteLine("Could not create file '" + path + @"\" + BACKUP_VERS_INFO_FILE_NAME + "'. Backup failed.");
                    Environment.Exit(ERROREXITCODE);
                }

                // Registers a dump device named backupdir that points at path\sitemgrdb.bak, backs
                // up through it, then removes the device. Single quotes in the path are doubled so
                // the path stays valid inside the SQL string literal.
                sqlCmd("-S " + quoteArg(sqlname) + " -o \"" + path + @"\" + BACKUP_LOG_FILE_NAME + "\" -Q \"EXEC sp_addumpdevice 'disk', 'backupdir', '" + path.Replace("'", "''") + @"\" + BACKUP_FILE_NAME + "'; BACKUP DATABASE syamdb TO backupdir; EXEC sp_dropdevice 'backupdir';\"");
            }
            else
            {
                Console.WriteLine("The specified directory either cannot be created or it already contains backup files! Backup cannot be created.");
                Environment.Exit(ERROREXITCODE);
            }
        }

        /// <summary>
        /// Validates the folder, reads the backup version and compares it with vers before touching
        /// IIS or the database.
        /// </summary>
        private static void doRestore(string path, int vers, string sqlname)
        {
            // does the specified path exist, does it contain a backup and a vers file?
            if (validateRestoreDir(path))
            {
                // grab the backup version
                int backupVers = -1;
                
                // try and read version file
                try
                {
                    StreamReader sr = new StreamReader(path + @"\" + BACKUP_VERS_INFO_FILE_NAME);
                    string line = sr.ReadLine();
                    sr.Close();

                    // An empty file makes ReadLine return null, and null.Contains throws inside
                    // the try, so it reaches the same catch as a bad format.
                    if (line != String.Empty && line.Contains('='))
                    {
                        // "dbversion=12" becomes the substring "12" and so 12. Convert.ToInt32
                        // throws on non-numeric text, and the catch below handles it.
                        backupVers = Convert.ToInt32(line.Substring(line.IndexOf('=') + 1));
                    }
                    else
                    {
                        throw new FormatException("version.info does not contain correctly formatted version information");
                    }
                }
                catch
                {
                    Console.WriteLine("Could not read file '" + path + @"\" + BACKUP_VERS_INFO_FILE_NAME + " or it does not contain correctly formatted version info'. Restore failed.");
                    Environment.Exit(ERROREXITCODE);


                }

                // make sure the user is not trying to restore a newer backup; we don't support that.
                if (vers >= backupVers)
                {
                    // Reached only when vers >= backupVers: a version-5 backup restores onto
                    // version 7, while a version-8 backup is refused below. The restore then
                    // forces single-user mode with ROLLBACK IMMEDIATE to end open sessions, drops
                    // syamdb, restores from the .bak and sets multi-user again before the scripts
                    // replay from backupVers up to vers.
                    stopIIS();  // Stopping IIS before database restore so it doesn't fail in case there are current connections.

                    // restore the database
                    sqlCmd("-S " + quoteArg(sqlname) + " -o \"" + path + @"\" + BACKUP_LOG_FILE_NAME + "\" -Q \"IF EXISTS (SELECT name FROM sys.databases WHERE name = 'syamdb') ALTER DATABASE [syamdb] SET SINGLE_USER WITH ROLLBACK IMMEDIATE; DROP DATABASE syamdb; RESTORE DATABASE syamdb FROM DISK = '" + path.Replace("'", "''") + @"\" + BACKUP_FILE_NAME + "'; ALTER DATABASE syamdb SET MULTI_USER;\"");

                    // restore the schema
                    if (!runUpgradeScripts(backupVers, vers, sqlname, path))
                    {
                        // By this point runUpgradeScripts has already called doRestore(path,
                        // backupVers, ...). That nested restore runs with equal versions, so its
                        // script loop is empty; it restores the .bak again and restarts IIS before
                        // control returns here.
                        Console.WriteLine("The database has been successfully rolled back to the previous version.");
                        Environment.Exit(ERROREXITCODE);
                    }

                    // restore the whole iis thang
                    restartIIS();
                }
                else
                {
                    Console.WriteLine("You cannot restore a backup that is newer than your current database version. Restore cannot be completed.");
                    Environment.Exit(ERROREXITCODE);
                }
            }
            else
            {
                Console.WriteLine("The specified directory does not exist or does not contain the required .bak and .info files! Restore cannot be completed.");
                Environment.Exit(ERROREXITCODE);
            }
        }

        /// <summary>
        /// Runs "iisreset -stop" and blocks until it finishes, so the database restore begins only
        /// after IIS has stopped.
        /// </summary>
        private static void stopIIS()
        {
            Process proc = new Process()
            {
                StartInfo =
                {
                    UseShellExecute = false,
                    CreateNoWindow = false,
                    RedirectStandardOutput = true,
                    FileName = IISRESET_PATH,
                    Arguments = @"-stop"
                }
            };

            proc.Start();

            proc.WaitForExit();
        }

        /// <summary>
        /// Runs iisreset with no arguments, which restarts the IIS services, and waits for it to
        /// finish.
        /// </summary>
        private static void restartIIS()
        {
            Process proc = new Process()
            {
                StartInfo =
                {
                    UseShellExecute = false,
                    CreateNoWindow = false,
                    RedirectStandardOutput = true,
                    FileName = IISRESET_PATH,
                    Arguments = string.Empty
                }
            };

            proc.Start();
            proc.WaitForExit();
        }

        /// <summary>
        /// Returns sqlcmd's own exit code, which runUpgradeScripts treats as success only when it
        /// is 0, or -1 when no sqlcmd.exe is found.
        /// </summary>
        private static int sqlCmd(string sqlCmdArgs)
        {
            // set up process class
            Process proc = new Process();

            // set up sqlcmd location
            string SQLCMD_PATH = "";

            // Checked in a fixed order, taking the first file found: the 64-bit Program Files
            // first, then PROGRAMFILES, then Program Files (x86). Within each, the folders are
            // tried as 170, Client SDK ODBC 130, 110, 100, 90, then 80.
            if (File.Exists(Environment.ExpandEnvironmentVariables(@"%PROGRAMW6432%\Microsoft SQL Server\170\Tools\Binn\SQLCMD.EXE")))
                SQLCMD_PATH = Environment.ExpandEnvironmentVariables(@"%PROGRAMW6432%\Microsoft SQL Server\170\Tools\Binn\SQLCMD.EXE");
            else if (File.Exists(Environment.ExpandEnvironmentVariables(@"%PROGRAMW6432%\Microsoft SQL Server\Client SDK\ODBC\130\Tools\Binn\SQLCMD.EXE")))
                SQLCMD_PATH = Environment.ExpandEnvironmentVariables(@"%PROGRAMW6432%\Microsoft SQL Server\Client SDK\ODBC\130\Tools\Binn\SQLCMD.EXE");
            else if (File.Exists(Environment.ExpandEnvironmentVariables(@"%PROGRAMW6432%\Microsoft SQL Server\110\Tools\Binn\SQLCMD.EXE")))
                SQLCMD_PATH = Environment.ExpandEnvironmentVariables(@"%PROGRAMW6432%\Microsoft SQL Server\110\Tools\Binn\SQLCMD.EXE");
            else if (File.Exists(Environment.ExpandEnvironmentVariables(@"%PROGRAMW6432%\Microsoft SQL Server\100\Tools\Binn\SQLCMD.EXE")))
                SQLCMD_PATH = Environment.ExpandEnvironmentVariables(@"%PROGRAMW6432%\Microsoft SQL Server\100\Tools\Binn\SQLCMD.EXE");
            else if (File.Exists(Environment.ExpandEnvironmentVariables(@"%PROGRAMW6432%\Microsoft SQL Server\90\Tools\Binn\SQLCMD.EXE")))
                SQLCMD_PATH = Environment.ExpandEnvironmentVariables(@"%PROGRAMW6432%\Microsoft SQL Server\90\Tools\Binn\SQLCMD.EXE");
            else if (File.Exists(Environment.ExpandEnvironmentVariables(@"%PROGRAMW6432%\Microsoft SQL Server\80\Tools\Binn\SQLCMD.EXE")))
                SQLCMD_PATH = Environment.ExpandEnvironmentVariables(@"%PROGRAMW6432%\Microsoft SQL Server\80\Tools\Binn\SQLCMD.EXE");
            else if (File.Exists(Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES%\Microsoft SQL Server\170\Tools\Binn\SQLCMD.EXE")))
                SQLCMD_PATH = Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES%\Microsoft SQL Server\170\Tools\Binn\SQLCMD.EXE");
            else if (File.Exists(Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES%\Microsoft SQL Server\Client SDK\ODBC\130\Tools\Binn\SQLCMD.EXE")))
                SQLCMD_PATH = Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES%\Microsoft SQL Server\Client SDK\ODBC\130\Tools\Binn\SQLCMD.EXE");
            else if (File.Exists(Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES%\Microsoft SQL Server\110\Tools\Binn\SQLCMD.EXE")))
                SQLCMD_PATH = Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES%\Microsoft SQL Server\110\Tools\Binn\SQLCMD.EXE");
            else if (File.Exists(Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES%\Microsoft SQL Server\100\Tools\Binn\SQLCMD.EXE")))
                SQLCMD_PATH = Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES%\Microsoft SQL Server\100\Tools\Binn\SQLCMD.EXE");
            else if (File.Exists(Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES%\Microsoft SQL Server\90\Tools\Binn\SQLCMD.EXE")))
                SQLCMD_PATH = Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES%\Microsoft SQL Server\90\Tools\Binn\SQLCMD.EXE");
            else if (File.Exists(Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES%\Microsoft SQL Server\80\Tools\Binn\SQLCMD.EXE")))
                SQLCMD_PATH = Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES%\Microsoft SQL Server\80\Tools\Binn\SQLCMD.EXE");
            else if (File.Exists(Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES(x86)%\Microsoft SQL Server\170\Tools\Binn\SQLCMD.EXE")))
                SQLCMD_PATH = Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES(x86)%\Microsoft SQL Server\170\Tools\Binn\SQLCMD.EXE");
            else if (File.Exists(Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES(x86)%\Microsoft SQL Server\Client SDK\ODBC\130\Tools\Binn\SQLCMD.EXE")))
                SQLCMD_PATH = Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES(x86)%\Microsoft SQL Server\Client SDK\ODBC\130\Tools\Binn\SQLCMD.EXE");
            else if (File.Exists(Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES(x86)%\Microsoft SQL Server\110\Tools\Binn\SQLCMD.EXE")))
                SQLCMD_PATH = Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES(x86)%\Microsoft SQL Server\110\Tools\Binn\SQLCMD.EXE");
            else if (File.Exists(Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES(x86)%\Microsoft SQL Server\100\Tools\Binn\SQLCMD.EXE")))
                SQLCMD_PATH = Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES(x86)%\Microsoft SQL Server\100\Tools\Binn\SQLCMD.EXE");
            else if (File.Exists(Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES(x86)%\Microsoft SQL Server\90\Tools\Binn\SQLCMD.EXE")))
                SQLCMD_PATH = Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES(x86)%\Microsoft SQL Server\90\Tools\Binn\SQLCMD.EXE");
            else if (File.Exists(Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES(x86)%\Microsoft SQL Server\80\Tools\Binn\SQLCMD.EXE")))
                SQLCMD_PATH = Environment.ExpandEnvironmentVariables(@"%PROGRAMFILES(x86)%\Microsoft SQL Server\80\Tools\Binn\SQLCMD.EXE");

            // An empty string means none of the candidate paths existed.
            if (!SQLCMD_PATH.Equals(""))
            {
                // set up process start info            
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.CreateNoWindow = false;
                proc.StartInfo.RedirectStandardOutput = true;
                proc.StartInfo.FileName = SQLCMD_PATH;
                proc.StartInfo.Arguments = sqlCmdArgs;
                // run process
                proc.Start();

                // block until process exits
                proc.WaitForExit();

                // The output is redirected but not read here; only the exit code reaches the
                // caller.
                return proc.ExitCode;
            }
            else
            {
                Console.WriteLine("Requested operation failed: Could not find sqlcmd.exe.");
                return ERROREXITCODE;
            }
        }

        /// <summary>
        /// True only when the folder exists and holds both sitemgrdb.bak and version.info; either
        /// file alone is not enough.
        /// </summary>
        private static bool validateRestoreDir(string path)
        {
            if (Directory.Exists(path))
            {
                if ((File.Exists(path + @"\" + BACKUP_FILE_NAME)) && (File.Exists(path + @"\" + BACKUP_VERS_INFO_FILE_NAME)))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A missing folder is created and accepted. An existing folder is accepted only if it
        /// holds neither backup file. A null or invalid path makes CreateDirectory throw, which the
        /// catch turns into false.
        /// </summary>
        private static bool validateBackupDir(string path)
        {
            // does path exist? create it
            if (!Directory.Exists(path))
            {
                try
                {
                    Directory.CreateDirectory(path);
                }
                catch
                {
                    return false;
                }

                return true;
                // else check to see if backup artifacts exist. if they do don't create. if they don't create them
            }
            if ((!File.Exists(path + @"\" + BACKUP_FILE_NAME)) && (!File.Exists(path + @"\" + BACKUP_VERS_INFO_FILE_NAME)))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Runs the scripts numbered prevVers+1 through currVers in order and stops at the first
        /// failure. With prevVers 3 and currVers 5 it runs 00004.sql then 00005.sql. When prevVers
        /// &gt;= currVers nothing runs and the result is true.
        /// </summary>
        private static bool runUpgradeScripts(int prevVers, int currVers, string sqlname, string restorePath)
        {
            bool IS_BACKUP_RESTORE = true;

            // "{EMPTY}" marks the scripts-only install, where there is no backup folder to roll
            // back to.
            if (restorePath.Equals("{EMPTY}"))
            {
                IS_BACKUP_RESTORE = false;
            }

            string upgradeScriptPath = "";

            for (int i = prevVers; i < currVers; i++)
            {
                // Names are five-digit, zero-padded numbers under upgrade_scripts in the process's
                // current directory, so version 4 maps to 00004.sql.
                upgradeScriptPath = Environment.CurrentDirectory + @"\" + UPGRADE_SCRIPTS_FOLDER + @"\" + (i + 1).ToString("00000") + ".sql";

                // Check if the update script exists, if there is an error dispcard the DB and abort.
                if (File.Exists(upgradeScriptPath))
                {
                    // -E connects with Windows authentication, and -i runs the script file. Any
                    // nonzero exit, including -1 when sqlcmd is missing, counts as failure.
                    if (sqlCmd("-S " + quoteArg(sqlname) + " -E -i \"" + upgradeScriptPath + "\"") != 0)
                    {
                        Console.WriteLine("Error in upgrade script file '" + upgradeScriptPath + "' (see previous errors).");

                        if (IS_BACKUP_RESTORE)
                        {
                            Console.WriteLine(Environment.NewLine + "Rolling back database............." + Environment.NewLine);
                            // Passing prevVers as the current version makes the nested restore's
                            // script range empty, so it restores the .bak and restarts IIS without
                            // recursing further.
                            doRestore(restorePath, prevVers, sqlname);
                        }

                        return false;
                    }

                }
                else
                {
                    // A gap in the numbering ends the run here, just as a failing script does.
                    Console.WriteLine("Upgrade script file '" + upgradeScriptPath + "' not found.");

                    if (IS_BACKUP_RESTORE)
                    {
                        Console.WriteLine(Environment.NewLine + "Rolling back database............." + Environment.NewLine);
                        doRestore(restorePath, prevVers, sqlname);
                    }

                    return false;
                }

            }

            // Reached only after every script from prevVers+1 to currVers has run with exit code
            // 0.
            return true;
        }
    }

}
