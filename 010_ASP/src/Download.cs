/*
 * Sends a dashboard as a PDF file download. ProcessRequest reads report parameters from the query
 * string and a filter DataTable from the session. It answers 403 when the requested user id
 * differs from the signed-in user's key. Otherwise it fetches that dashboard's widgets and passes
 * them to the PDF generator, then writes the returned bytes to the response. IRequiresSessionState
 * makes the session available here.
 */
using System;
using System.Web.Security;
using System.Web.SessionState;

using System.Security.Principal;
using System.Web;
using System.Web.Caching;
using System.Web.Hosting;
using System.Web.Compilation;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Configuration;

using System.Collections.Generic;
using System.Data;


public class Download : System.Web.IHttpHandler, IRequiresSessionState
{

    #region IHttpHandler Members
    public void ProcessRequest(System.Web.HttpContext context)
    {
        // Buffered output and headers are cleared first so the response carries only the PDF and
        // its download headers.
        context.Response.Clear();
        context.Response.ClearContent();
        context.Response.ClearHeaders();
        context.Response.ContentType = "application/pdf";
        context.Response.AppendHeader("content-disposition", "attachment; filename=dashboard.pdf");

        string logoString = System.Web.HttpContext.Current.Request.QueryString["logoPath"];
        string getStartDate = System.Web.HttpContext.Current.Request.QueryString["startDate"];
        string getEndDate = System.Web.HttpContext.Current.Request.QueryString["endDate"];
        string getUserID = System.Web.HttpContext.Current.Request.QueryString["userid"];
        string getReportTitle = System.Web.HttpContext.Current.Request.QueryString["reportTitle"];
        string getDashboardType = System.Web.HttpContext.Current.Request.QueryString["dashboardTypeID"];
        string getCustomerlogo = System.Web.HttpContext.Current.Request.QueryString["customerlogo"];
        object getFilterData = System.Web.HttpContext.Current.Session["filterTable"];
        string chartFilterString = System.Web.HttpContext.Current.Request.QueryString["filterString"];

        // Only the signed-in user's own dashboard is sent; another user's id is refused.
        if (getUserID != UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()))
        {
            // Drops the PDF content type and attachment header set above, so the 403 is not
            // offered as a file download.
            context.Response.ClearHeaders();
            context.Response.StatusCode = 403;
            return;
        }

        // The numeric id is cast straight to the enum; Convert.ToInt32 turns a missing value into
        // 0 and throws on non-numeric text.
        GarlaVoDashboard.Dashboard.DashboardType dashboardTypeEnum = (GarlaVoDashboard.Dashboard.DashboardType)Convert.ToInt32(getDashboardType);
        // An empty table is used when the session holds no filters.
        DataTable filterData = new DataTable();
        if (getFilterData != null)
        {
            filterData = (DataTable)getFilterData;
        }
        List<GarlaVoDashboard.Dashboard.DashboardWidget> widgetList = GarlaVoDashboard.Dashboard.fetchDashboardWidgets(dashboardTypeEnum, Convert.ToInt32(getUserID), Convert.ToDateTime(getStartDate), Convert.ToDateTime(getEndDate), filterData);

        // The dates are parsed again the same way as for the widget fetch, so both calls get equal
        // values.
        byte[] pdf = ReportPDFGenerator.GenerateDashboardPdf(
            widgetList,
            Convert.ToDateTime(getStartDate),
            Convert.ToDateTime(getEndDate),
            logoString,
            getReportTitle.ToUpper(),
            getCustomerlogo,
            chartFilterString
        );
        context.Response.BinaryWrite(pdf);
        context.Response.Flush();
    }

    /// <summary>
    /// Returning false means ASP.NET does not reuse one instance for several requests.
    /// </summary>
    public bool IsReusable
    {
        get { return false; }
    }
    #endregion

}
