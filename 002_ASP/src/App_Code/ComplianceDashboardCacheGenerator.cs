using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.Caching;

/// <summary>Loads a site's compliance dashboard into the application cache under "siteId:templateId".</summary>
public static class ComplianceDashboardCacheGenerator
{
    /// <param name="args">object[3]: template id (int), site id (Guid), the cache.</param>
    public static void AddDashboardToCache(object args)
    {
        // The casts sit outside the try. A wrongly shaped argument throws here and is never
        // logged.
        object[] values = (object[])args;
        int templateId = (int)values[0];
        Guid siteId = (Guid)values[1];
        Cache cache = (Cache)values[2];
        try
        {
            DataTable dashboard = new DataTable();
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // Only the template id filters the query; siteId is used for the key alone.
                SqlDataAdapter adapter = new SqlDataAdapter("SELECT * FROM ComplianceTemplate WHERE Template_ID = @template", conn);
                adapter.SelectCommand.Parameters.AddWithValue("@template", templateId);
                adapter.Fill(dashboard);
            }
            // Insert replaces any entry under the same key. For example, template 7 and a site
            // with Guid g gives the key "g:7".
            cache.Insert(siteId + ":" + templateId, dashboard);
        }
        catch (Exception ex)
        {
            // Only the message is logged. On any failure the cache is left as it was.
            Globals.writeToSysLog("Compliance dashboard of site " + siteId + " not cached: " + ex.Message);
        }
    }
}
