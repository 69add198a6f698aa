using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Xunit;

namespace Tests.Programs
{
    public class WakeServiceTests
    {
        /// <summary>
        /// mono-service starts WakeService in a folder whose wake.sitemgr.config names the running site's KeepAlive page;
        /// its time zone (TZ, a zone file made by zic) puts the local clock in minute 0 of an hour, when the service
        /// makes its hourly request.
        /// </summary>
        [Fact]
        public void HourlyRequestReachesKeepAlivePage()
        {
            var dir = Run.TempDir();
            var marker = Guid.NewGuid().ToString("N");
            File.WriteAllText(Path.Combine(dir, "wake.sitemgr.config"), Site.Root + "KeepAlive/KeepAlive.aspx?wake=" + marker + "\n");
            var now = DateTime.UtcNow;
            // Minutes to add to UTC so the local clock reads minute 0. At 10:37:20 UTC the offset
            // is 23 and local time is 11:00:20. Past second 45 the next minute is used, so at
            // 10:37:50 the offset is 22 and minute 0 begins ten seconds later. At minute 0 the
            // offset is 0.
            var offset = (60 - (now.Second <= 45 ? now : now.AddMinutes(1)).Minute) % 60;
            // A zic Zone line is name, offset, rules and format. A positive 0:MM offset puts the
            // local clock MM minutes ahead of UTC.
            File.WriteAllText(Path.Combine(dir, "zone"), "Zone Wake 0:" + offset.ToString("00") + " - WAKE\n");
            string output;
            // zic writes the compiled zone to dir/Wake, which TZ names below.
            Assert.Equal(0, Run.Command("/usr/sbin/zic", "-d " + dir + " zone", dir, out output));
            var accessLog = Path.Combine(Run.Top, ".data", "web-" + new Uri(Site.Root).Port, "nginx-access.log");
            var lockFile = Path.Combine(dir, "wake.lock");
            var psi = new ProcessStartInfo("mono-service", "--no-daemon -l:" + lockFile + " -d:" + dir + " " + Path.Combine(Run.Top, "031_WakeService", "bin", "WakeService.exe")) { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true };
            psi.EnvironmentVariables["TZ"] = Path.Combine(dir, "Wake");
            using (var service = Process.Start(psi))
            {
                string line = null;
                // At most about 40 seconds for the request to show up in the access log.
                for (int i = 0; i < 40 && line == null; i++)
                {
                    Thread.Sleep(1000);
                    // ReadWrite sharing is needed because the web server keeps the log open for
                    // writing.
                    if (File.Exists(accessLog))
                        using (var r = new StreamReader(new FileStream(accessLog, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                            foreach (var l in r.ReadToEnd().Split('\n')) if (l.Contains(marker)) line = l;
                }
                if (File.Exists(lockFile)) Process.Start("kill", "-TERM " + File.ReadAllText(lockFile).Trim()).WaitForExit();
                if (!service.WaitForExit(20000)) service.Kill();
                // The service's output is read only after it has exited, and it serves as the
                // failure message.
                Assert.True(line != null, service.StandardOutput.ReadToEnd() + service.StandardError.ReadToEnd());
                Assert.Matches("\"GET /KeepAlive/KeepAlive.aspx\\?wake=" + marker + " HTTP/1.[01]\" 200 ", line);
            }
        }
    }
}
