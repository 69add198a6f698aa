using System;

namespace EventLog
{
    /// <summary>
    /// Writes the report pages' caught exceptions to the program's system log (Globals.writeToSysLog).
    /// Written from its callers (the NewReports pages and part 019's reports).
    /// </summary>
    public static class logging
    {
        public static void LogError(Exception ex, string message)
        {
            Globals.writeToSysLog(message + ": " + ex.ToString());
        }
    }
}
