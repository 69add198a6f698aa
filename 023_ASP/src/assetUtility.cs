using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Web;

/// <summary>
/// Runs the asset import utility for the asset import results page (AssetImport_results.aspx) on a
/// thread of its own; LocalQueryService.ImportReady hands its exit code to the page.
/// </summary>
public static class assetUtility
{
    /// <summary>
    /// The parameter is the page's list { arguments, path of the utility program }. The program has to be
    /// a file of the application's folder. The exit code (or -1 when it can't be run) goes to Globals._exitcode.
    /// </summary>
    public static void runAssetUtility(object parameters)
    {
        List<string> args = (List<string>)parameters;
        Globals._exitcode = "";
        try
        {
            string appDir = Path.GetFullPath(HttpRuntime.AppDomainAppPath ?? AppDomain.CurrentDomain.BaseDirectory).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string program = Path.GetFullPath(Path.Combine(appDir, args[1] ?? string.Empty));
            if (!program.StartsWith(appDir, StringComparison.OrdinalIgnoreCase) || !File.Exists(program))
            {
                Globals.writeToSysLog("Asset import: utility not found: " + args[1]);
                Globals._exitcode = "-1";
                return;
            }
            ProcessStartInfo info = new ProcessStartInfo(program, args[0] ?? string.Empty);
            info.UseShellExecute = false;
            info.WorkingDirectory = Path.GetDirectoryName(program);
            using (Process process = Process.Start(info))
            {
                process.WaitForExit();
                Globals._exitcode = process.ExitCode.ToString();
            }
        }
        catch (Exception ex)
        {
            Globals.writeToSysLog("Asset import failed: " + ex.Message);
            Globals._exitcode = "-1";
        }
    }
}
