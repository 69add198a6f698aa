using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Tests.Programs
{
    /// <summary>
    /// The service (028) started with mono-service, its registry (Mono's, MONO_REGISTRY_PATH) naming this machine's
    /// database and an install folder whose Email folder holds SymeRex; its Windows sign-in to the database is an NTLM
    /// sign-in (gss-ntlmssp, NTLM_USER_FILE). Its event log is Mono's local one.
    /// </summary>
    public class SiteManagerServiceTests
    {
        /// <summary>
        /// Starts the service, polls its event log about once a second until done accepts the text
        /// or the given number of seconds runs out, then stops it. Returns the last log text read,
        /// so a caller can assert on what the log held when waiting ended.
        /// </summary>
        static string StartAndWait(string dir, Func<string, bool> done, int seconds)
        {
            var log = Path.Combine(dir, "eventlog");
            var psi = new ProcessStartInfo("mono-service", "--no-daemon -l:" + Path.Combine(dir, "service.lock") + " -d:" + dir + " " + Path.Combine(Run.Top, "028_SiteManagerService", "bin", "SiteManagerService.exe")) { UseShellExecute = false };
            psi.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(dir, "registry");
            psi.EnvironmentVariables["MONO_EVENTLOG_TYPE"] = "local:" + log;
            psi.EnvironmentVariables["NTLM_USER_FILE"] = Path.Combine(dir, "ntlm_user");
            // Each line of this file is domain:user:password. The service's Windows sign-in to the
            // database uses this user.
            File.WriteAllText(Path.Combine(dir, "ntlm_user"), "WORKGROUP:sitemanager:sitemanager\n");
            string text = "";
            using (var service = Process.Start(psi))
            {
                // done is first called with empty text before any wait, so a predicate must return
                // false for an empty log.
                for (int i = 0; i < seconds && !done(text); i++)
                {
                    Thread.Sleep(1000);
                    // Reads every .log file at any depth under the log folder, joined by newlines.
                    // Until the folder exists the text stays empty.
                    text = Directory.Exists(log) ? string.Join("\n", Directory.GetFiles(log, "*.log", SearchOption.AllDirectories).Select(File.ReadAllText)) : "";
                }
                var lockFile = Path.Combine(dir, "service.lock");
                // The lock file holds the service's process id. SIGTERM lets the service stop on
                // its own, and Kill is only used if it has not exited within 20 seconds.
                if (File.Exists(lockFile)) Process.Start("kill", "-TERM " + File.ReadAllText(lockFile).Trim()).WaitForExit();
                if (!service.WaitForExit(20000)) service.Kill();
            }
            return text;
        }

        /// <summary>
        /// Writes one string value in the file layout of Mono's registry. Each call rewrites
        /// values.xml, so a key keeps only the last name written to it. Name and value go into the
        /// XML as given, so they must not contain quotes, &lt; or &amp;.
        /// </summary>
        static void Registry(string dir, string key, string name, string value)
        {
            var folder = Path.Combine(dir, "registry", "LocalMachine", "software", key);
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "values.xml"), "<values>\n<value name=\"" + name + "\"\ntype=\"string\">" + value + "</value>\n</values>\n");
        }

        [Fact]
        public void TimerRunsMailProgramWhichMakesTicket()
        {
            // A polling interval of one minute lets at least one poll fall inside the 150-second
            // wait below.
            SymeRexTests.Prepare(1);
            var marker = Guid.NewGuid().ToString("N");
            SymeRexTests.Deliver("Alice <alice@allowed.test>", "Service mail " + marker);
            var dir = Run.TempDir();
            Directory.CreateDirectory(Path.Combine(dir, "SiteManager"));
            // The service looks for the mail program in the Email folder of its install folder,
            // which here links to SymeRex's bin.
            Process.Start("ln", "-s " + Path.Combine(Run.Top, "030_SymeRex", "bin") + " " + Path.Combine(dir, "SiteManager", "Email")).WaitForExit();
            Registry(dir, "garlavo", "sitemanager", "127.0.0.1");
            Registry(dir, "sitemanager", "Path", Path.Combine(dir, "SiteManager"));
            Func<object> ticket = () => Db.Scalar("SELECT Customer_Email FROM SMTickets WHERE Summary LIKE @s", new SqlParameter("@s", "%" + marker + "%"));
            // Waits for both the connection string with Integrated Security, which the service
            // logs, and the ticket row, so neither assert below runs before the mail is handled.
            var log = StartAndWait(dir, text => text.Contains("Integrated Security=True") && ticket() != null, 150);
            Assert.Contains("Checking Mailbox...", log);
            Assert.Equal("alice@allowed.test", ticket());
        }

        [Fact]
        public void MissingRegistrySettingIsReported()
        {
            var dir = Run.TempDir();
            // Only the install path is written. The key naming the database is missing, which the
            // service must report.
            Registry(dir, "sitemanager", "Path", dir);
            var log = StartAndWait(dir, text => text.Contains("Could not find"), 30);
            Assert.Contains("Could not find sql instance name and/or Site Manager", log);
        }
    }
}
