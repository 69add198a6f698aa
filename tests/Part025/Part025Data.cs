using System;
using System.Data.SqlClient;

namespace Tests.Part025
{
    /// <summary>A managed site of its own for a test: one system at an address of its own, and events of it at given ages.</summary>
    public class Part025Data
    {
        public readonly Guid SiteId = Guid.NewGuid();
        public readonly string SiteName, SystemId, SystemName, Address;

        public Part025Data(int overallHealth)
        {
            var tag = SiteId.ToString("N").Substring(0, 8);
            var rnd = new Random();
            SiteName = "p025 site " + tag;
            SystemId = "p025-" + tag;
            SystemName = "p025-host-" + tag;
            Address = "10.25." + rnd.Next(1, 255) + "." + rnd.Next(1, 255);
            Run("INSERT INTO Sites (Site_ID, Name, SiteLocation, isManaged) VALUES (@site, @name, 'p025 town', 1)");
            Run("INSERT INTO ManagedSystems (ManagedSystem_ID, Site_ID, Name, IPAddress, OverallHealth, SysFunction, Location, OperatingSystem) VALUES (@system, @site, @sysname, @ip, " + overallHealth + ", 'Mail', 'Rack 1', 'Linux')");
        }

        /// <summary>An event of the system, the given hours old (EventTS: milliseconds since 1970, as the pages count them).</summary>
        public void AddEvent(int category, double hoursOld, string description)
        {
            long ms = (long)(DateTime.Now.AddHours(-hoursOld) - new DateTime(1970, 1, 1)).TotalMilliseconds;
            Run("INSERT INTO EventRecords (Site_ID, ManagedSystem_ID, EventTS, EventDescription, EventCategory, EventType) VALUES (@site, @system, " + ms + ", @text, " + category + ", 1)",
                new SqlParameter("@text", description));
        }

        private void Run(string sql, params SqlParameter[] more)
        {
            var all = new System.Collections.Generic.List<SqlParameter> { new SqlParameter("@site", SiteId), new SqlParameter("@name", SiteName), new SqlParameter("@system", SystemId),
                new SqlParameter("@sysname", SystemName), new SqlParameter("@ip", Address) };
            all.AddRange(more);
            Db.Scalar(sql, all.ToArray());
        }
    }
}
