using System;
using System.Diagnostics;

namespace SiteManagerService
{
    /// <summary>
    /// Writes the service's (and the mail program's) messages to the event log under one source.
    /// </summary>
    public class EventLogHelper
    {
        private readonly string source;
        private readonly string logName;

        public EventLogHelper(string source, string logName)
        {
            this.source = source;
            this.logName = logName == null || logName == string.Empty ? "Application" : logName;
        }

        public void WriteToEventLog(string message, string type)
        {
            EventLogEntryType entryType = EventLogEntryType.Information;
            switch ((type ?? string.Empty).ToLower())
            {
                case "warn": entryType = EventLogEntryType.Warning; break;
                case "error": entryType = EventLogEntryType.Error; break;
            }
            try
            {
                if (!EventLog.SourceExists(source))
                    EventLog.CreateEventSource(source, logName);
                EventLog.WriteEntry(source, message ?? string.Empty, entryType);
            }
            catch (Exception)
            {
                // No event log to write to: the message is printed instead.
                Console.WriteLine(message);
            }
        }
    }
}
