using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Tests.Programs
{
    /// <summary>Starts the programs of parts 028–031 (and their host stand-ins) the way their users do, from the repository's build output.</summary>
    public static class Run
    {
        public static readonly string Top = FindTop();

        private static string FindTop()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !Directory.Exists(Path.Combine(dir.FullName, "031_WakeService"))) dir = dir.Parent;
            return dir == null ? Directory.GetCurrentDirectory() : dir.FullName;
        }

        public static string TempDir()
        {
            var dir = Path.Combine(Path.GetTempPath(), "programs-" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Runs a command to its end; returns its exit code, stdout and stderr go to output.</summary>
        public static int Command(string file, string args, string cwd, out string output, Dictionary<string, string> env = null, int timeoutSeconds = 120)
        {
            var psi = new ProcessStartInfo(file, args) { WorkingDirectory = cwd, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            if (env != null) foreach (var e in env) psi.EnvironmentVariables[e.Key] = e.Value;
            using (var p = Process.Start(psi))
            {
                var err = p.StandardError.ReadToEndAsync();
                var stdout = p.StandardOutput.ReadToEnd();
                if (!p.WaitForExit(timeoutSeconds * 1000)) { p.Kill(); throw new TimeoutException(file + " " + args); }
                output = stdout + err.Result;
                return p.ExitCode;
            }
        }
    }
}
