using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Web;

/// <summary>The policy configuration page's helpers: the site's connection string and its list of policy templates.</summary>
public static class SecureUtil
{
    public static string SiteConnectionString()
    {
        return Globals.ConnString;
    }

    /// <summary>The policy templates (APP_POLICY) as a list the page shows, one item a template, newest first.</summary>
    public static string LoadPolicyTemplates()
    {
        DataTable table = new DataTable();
        using (SqlConnection conn = new SqlConnection(SiteConnectionString()))
            new SqlDataAdapter(new SqlCommand("SELECT id, title, policyid FROM APP_POLICY ORDER BY id DESC", conn)).Fill(table);

        StringBuilder html = new StringBuilder();
        foreach (DataRow row in table.Rows)
        {
            html.Append("<a class='list-group-item' data-templateid='" + HttpUtility.HtmlEncode(Convert.ToString(row["id"])) + "'>");
            html.Append("<h4 class='list-group-item-heading'>" + HttpUtility.HtmlEncode(Convert.ToString(row["title"])) + "</h4>");
            html.Append("<p class='list-group-item-text'>" + HttpUtility.HtmlEncode(Convert.ToString(row["policyid"])) + "</p>");
            html.Append("</a>");
        }
        return html.ToString();
    }
}
