/*
 * Builds HTML table fragments from SQL Server data: per managed site, a count of systems in each
 * health state 0 to 8 plus the site's recent event count; one site's systems, optionally grouped;
 * and one site's recent events. Each method opens its own connection from Globals.ConnString, runs
 * parameterized queries and HTML-encodes the database and resource text it writes. Health values
 * are turned into labels by GetHealthStateText. Each method returns a complete table, closing tag
 * included.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Web;

/// <summary>
/// The HTML summaries the local query web service (LocalQueryService.asmx) gives the dashboard's script:
/// the health of the managed systems and their events, per site, and the systems and events of one site.
/// Events are the rows the site agents report into SMSystemEvents.
/// </summary>
public partial class SystemSummaries
{
    /// <summary>Health and events of the last 24 hours, per site.</summary>
    public string GetHealthandEventSummaryHTML()
    {
        // The string is parsed by the overload, so "24" gives a 24-hour window.
        return GetHealthandEventSummaryHTML("24");
    }

    /// <summary>Per site: the number of systems in each health state and the events of the last eventTime hours.</summary>
    public string GetHealthandEventSummaryHTML(string eventTime)
    {
        int hours;
        // Text that is not a number, zero or a negative value falls back to 24: "abc" or "-5" give
        // 24, while "48" gives 48.
        if (!int.TryParse(eventTime, out hours) || hours <= 0)
            hours = 24;
        StringBuilder html = new StringBuilder("<table class='summaryTable'><tr><th>" + HttpUtility.HtmlEncode(Resources.SMResources.HealthText) + "</th>");
        // Nine header cells for states 0 to 8, matching the nine slots of counts and the range
        // check on each health row.
        for (int state = 0; state <= 8; state++)
            html.Append("<th>" + HttpUtility.HtmlEncode(GetHealthStateText(state)) + "</th>");
        html.Append("<th>Events</th></tr>");
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand command = new SqlCommand("SELECT s.Site_ID, s.Name, " +
                "(SELECT COUNT(*) FROM SMSystemEvents e WHERE e.Site_ID = s.Site_ID AND e.Event_Time >= @since) AS Events " +
                "FROM Sites s WHERE s.isManaged = 1 ORDER BY s.Name", conn);
            // Local time: with hours 24 the cutoff is now minus one day, and only events at or
            // after it are counted.
            command.Parameters.AddWithValue("@since", DateTime.Now.AddHours(-hours));
            SqlCommand health = new SqlCommand("SELECT OverallHealth, COUNT(*) FROM ManagedSystems WHERE Site_ID = @site GROUP BY OverallHealth", conn);
            health.Parameters.Add("@site", System.Data.SqlDbType.UniqueIdentifier);
            conn.Open();
            // Sites are read into a list first because a connection takes only one open data
            // reader by default, and the health query needs that connection while looping.
            System.Collections.Generic.List<object[]> sites = new System.Collections.Generic.List<object[]>();
            using (SqlDataReader reader = command.ExecuteReader())
                while (reader.Read())
                    sites.Add(new object[] { reader.GetGuid(0), reader.GetString(1), Convert.ToInt32(reader.GetValue(2)) });
            foreach (object[] site in sites)
            {
                // A fresh array per site, so states the query does not return show as 0.
                int[] counts = new int[9];
                health.Parameters["@site"].Value = site[0];
                using (SqlDataReader reader = health.ExecuteReader())
                    while (reader.Read())
                        if (!reader.IsDBNull(0) && reader.GetInt32(0) >= 0 && reader.GetInt32(0) <= 8)
                            counts[reader.GetInt32(0)] = Convert.ToInt32(reader.GetValue(1));
                html.Append("<tr><td>" + HttpUtility.HtmlEncode((string)site[1]) + "</td>");
                foreach (int count in counts)
                    html.Append("<td>" + count + "</td>");
                html.Append("<td>" + site[2] + "</td></tr>");
            }
        }
        return html.Append("</table>").ToString();
    }

    /// <summary>
    /// The systems of a site, only those in healthState when it is 0 or more; grouped by location (groupBy 1) or
    /// operating system (2), ordered by name (orderBy 0), IP address (1) or health (2).
    /// </summary>
    public string GetSystemSummaryHTML(Guid siteID, string siteName, string siteLocation, int groupBy, int orderBy, int healthState)
    {
        // Any groupBy other than 1 or 2 means no grouping, and any orderBy other than 1 or 2 sorts
        // by Name. Only these fixed column names reach the ORDER BY text.
        string group = groupBy == 1 ? "Location" : groupBy == 2 ? "OperatingSystem" : null;
        string order = orderBy == 1 ? "IPAddress" : orderBy == 2 ? "OverallHealth" : "Name";
        StringBuilder html = new StringBuilder("<h3>" + HttpUtility.HtmlEncode(siteName) + " " + HttpUtility.HtmlEncode(siteLocation) + "</h3><table class='summaryTable'>");
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand command = new SqlCommand("SELECT Name, IPAddress, OperatingSystem, Location, OverallHealth FROM ManagedSystems " +
                "WHERE Site_ID = @site AND (@health < 0 OR OverallHealth = @health) ORDER BY " + (group != null ? group + ", " : "") + order, conn);
            command.Parameters.AddWithValue("@site", siteID);
            // A negative healthState makes "@health < 0" true, so every system of the site is
            // listed.
            command.Parameters.AddWithValue("@health", healthState);
            conn.Open();
            // A null database value converts to an empty string, never null, so the first row
            // always gets a group header row.
            string lastGroup = null;
            using (SqlDataReader reader = command.ExecuteReader())
                while (reader.Read())
                {
                    if (group != null)
                    {
                        string current = Convert.ToString(reader[group]);
                        if (current != lastGroup)
                            html.Append("<tr><th colspan='4'>" + HttpUtility.HtmlEncode(current) + "</th></tr>");
                        lastGroup = current;
                    }
                    html.Append("<tr><td>" + HttpUtility.HtmlEncode(Convert.ToString(reader["Name"])) + "</td><td>" + HttpUtility.HtmlEncode(Convert.ToString(reader["IPAddress"])) +
                        "</td><td>" + HttpUtility.HtmlEncode(Convert.ToString(reader["OperatingSystem"])) + "</td><td>" +
                        HttpUtility.HtmlEncode(reader.IsDBNull(4) ? "" : GetHealthStateText(reader.GetInt32(4))) + "</td></tr>");
                }
        }
        return html.Append("</table>").ToString();
    }

    /// <summary>The events of a site of the last evTime hours, newest first; only those of eventType when it is 0 or more.</summary>
    public string GetEventsSummaryHTML(Guid siteID, string siteName, string siteLocation, int eventType, int evTime)
    {
        StringBuilder html = new StringBuilder("<h3>" + HttpUtility.HtmlEncode(siteName) + " " + HttpUtility.HtmlEncode(siteLocation) + "</h3><table class='summaryTable'>");
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand command = new SqlCommand("SELECT Event_Time, System_Name, Description FROM SMSystemEvents " +
                "WHERE Site_ID = @site AND Event_Time >= @since AND (@type < 0 OR Event_Type = @type) ORDER BY Event_Time DESC", conn);
            command.Parameters.AddWithValue("@site", siteID);
            // An evTime of zero or less falls back to 24 hours.
            command.Parameters.AddWithValue("@since", DateTime.Now.AddHours(-(evTime > 0 ? evTime : 24)));
            // A negative eventType matches every event type.
            command.Parameters.AddWithValue("@type", eventType);
            conn.Open();
            using (SqlDataReader reader = command.ExecuteReader())
                while (reader.Read())
                    html.Append("<tr><td>" + reader.GetDateTime(0).ToString("g") + "</td><td>" + HttpUtility.HtmlEncode(Convert.ToString(reader.GetValue(1))) +
                        "</td><td>" + HttpUtility.HtmlEncode(Convert.ToString(reader.GetValue(2))) + "</td></tr>");
        }
        return html.Append("</table>").ToString();
    }
}
