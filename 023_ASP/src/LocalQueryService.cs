/*
 * Script-callable web service behind the dashboard and polling pages. The summary methods create a
 * SystemSummaries and return its HTML unchanged. The remaining methods read shared state in
 * Globals. A pending redirect location is handed out once and then cleared. A finished report is
 * returned once as a relative path and its entry removed. The import exit code is returned without
 * clearing, so repeated calls see the same value.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

[WebService(Namespace = "http://tempuri.org/")]
[WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
[System.Web.Script.Services.ScriptService]
public class LocalQueryService : System.Web.Services.WebService
{
    [WebMethod]
    public string GetDashBoardSummary()
    {
        SystemSummaries ss = new SystemSummaries();
        return ss.GetHealthandEventSummaryHTML();
    }
    [WebMethod]
    public string GetDashBoardSummaryWithEvTimeFilter(string eventTime)
    {
        SystemSummaries ss = new SystemSummaries();
        return ss.GetHealthandEventSummaryHTML(eventTime);
    }

    [WebMethod]
    public string GetSystems(Guid siteID, string siteName, string siteLocation,int groupBy, int orderBy, int healthState)
    {
        SystemSummaries ss = new SystemSummaries();
        return ss.GetSystemSummaryHTML(siteID, siteName, siteLocation,groupBy,orderBy,healthState);
    }
    [WebMethod]
    public string GetTx(string timeVal,string userPk)
    {
        return "";
    }
    [WebMethod]
    public string GetEvents(Guid siteID, string siteName, string siteLocation,int eventType,int evTime)
    {
        SystemSummaries es = new SystemSummaries();
        return es.GetEventsSummaryHTML(siteID, siteName, siteLocation,eventType,evTime);

    }

    [WebMethod]
    public string GetCurrentRedirLoc()
    {
        // A null and an empty location both return an empty string.
        if (Globals.currentRedirectLocation != "" && Globals.currentRedirectLocation != null)
        {
            string locationToRedir = Globals.currentRedirectLocation;
            // Clearing the location means only the first caller after it is set receives it; later
            // polls get an empty string.
            Globals.currentRedirectLocation = "";
            return locationToRedir;
           
        }
        else
        {
            return "";
        }
    }
    [WebMethod]
    public string ReportReady(Guid guid)
    {
        // The key is checked first because reading a missing key from the dictionary would throw.
        if (Globals.ReportResult.ContainsKey(guid))
        {
           
            string ext = Globals.ReportResult[guid];
            // The entry is removed, so the path is handed out once. With ext "pdf", the result is
            // "reportresults/" + guid + ".pdf".
            Globals.ReportResult.Remove(guid);
            return "reportresults/" + guid.ToString() + "." + ext;
        }
        else
        {              
            return "";
        }
    }
    [WebMethod]
    public string ImportReady()
    {
        // The exit code is read but not reset, so every call returns it until other code changes
        // Globals._exitcode.
        string exitcode = Globals._exitcode;

        // Null and empty are both reported as an empty string, meaning the import has not
        // finished.
        if (exitcode != null && exitcode != "")
        {
            return exitcode;
        }
        else
        {
            return "";
        }
    }
 
}
