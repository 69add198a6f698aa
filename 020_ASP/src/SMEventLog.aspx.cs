/*
 * Builds the filter page for an event log report, where a user picks sites and a date range. On
 * the first request it fills the site list box with the user's sites, all of them selected. It
 * then sends localized strings to client-side JavaScript, as variables and as an hGroups array,
 * and registers script that fills the function, location and operating-system lists for the
 * selected sites. Changing the site selection reruns that list refresh inside siteUpdatePanel.
 * xmlBtn_Click and htmlBtn_Click both transfer to eventlogdisplay.aspx with the posted form kept,
 * so the target page can read the chosen sites, dates and hidden fields.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;


public class SMEventLog : Page, IRequiresSessionState
{
    protected Literal Literal1;
    protected Literal Literal2;
    protected Button btnSiteSummary;
    protected Literal Literal3;
    protected ListBox DDLSiteList;
    protected UpdatePanel siteUpdatePanel;
    protected TextBox sday;
    protected TextBox smth;
    protected TextBox syr;
    protected Image fromDateImg;
    protected CalendarExtender CalendarExtenderFrom;
    protected TextBox eday;
    protected TextBox emth;
    protected TextBox eyr;
    protected Image toDateImg;
    protected CalendarExtender CalendarExtenderTo;
    protected Button Button1;
    protected HiddenField SubCMD;
    protected HiddenField hdnContainsTranslation;
    protected HiddenField hdnIsTranslation;
    protected HiddenField hdnAndClockSpeedTranslation;

    #region Page_Load
    /// <summary>
    /// Control event handlers run after this method, so anything set here, such as the cleared
    /// SubCMD, is in place before a button or list handler runs.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        SubCMD.Value = "";

        // Full and partial postbacks only reset the title; the else branch runs only on the
        // initial request.
        if (ScriptManager.GetCurrent(this).IsInAsyncPostBack || Page.IsPostBack)
        {
            Page.Title = Resources.SMResources.EventLogPageTitle;
        }
        else
        {
            fromDateImg.Attributes.Add("onmouseover", "javascript:this.style.cursor='pointer'; this.style.cursor='hand'");
            toDateImg.Attributes.Add("onmouseover", "javascript:this.style.cursor='pointer'; this.style.cursor='hand'");

            if (!Page.IsPostBack)
            {
                // BindSiteList must run first, because the refresh reads which list items are
                // selected and the binding selects every site.
                BindSiteList();
                RefreshGroupListsForSelectedSites();

                hdnContainsTranslation.Value = Resources.SMResources.ReportsContainsTextWithColon;
                hdnIsTranslation.Value = Resources.SMResources.ReportsIsTextWithColon;
                hdnAndClockSpeedTranslation.Value = Resources.SMResources.ReportsAndClockSpeedTextNoColon;
            }

            // The master page must contain an HtmlControl with the id "body"; if it is missing,
            // the cast or the Attributes access throws.
            HtmlControl body = (HtmlControl)Master.FindControl("body");
            body.Attributes.Add("onload", "pageSetup()");

            RegisterTranslationScript();
            RegisterHealthGroups();
        }
    }
    #endregion

    #region Page_Load helpers
    /// <summary>
    /// Builds a Name/Site_ID table of the sites returned for the current user and keeps only ids
    /// that match exactly one row in the distinct site names. Ids with no match or with several
    /// matches are dropped silently.
    /// </summary>
    private void BindSiteList()
    {
        UniqueLists lists = new UniqueLists();
        SiteNames siteNames = lists.getSiteNames();

        DataTable userSites = new DataTable();
        userSites.Columns.Add("Name");
        userSites.Columns.Add("Site_ID");

        foreach (string siteId in UserDetails.GetSitesForThisUser())
        {
            // Single quotes are doubled so the id works inside a DataTable filter literal, for
            // example a'b becomes Site_ID = 'a''b'. A null id is filtered as an empty string.
            string siteFilter = "Site_ID = '" + (siteId ?? string.Empty).Replace("'", "''") + "'";
            if (siteNames.sp_site_distinct_sitenames.Select(siteFilter).Length == 1)
            {
                string siteName = siteNames.sp_site_distinct_sitenames.Select(siteFilter)[0]["Name"].ToString();
                string siteValue = siteNames.sp_site_distinct_sitenames.Select(siteFilter)[0]["Site_ID"].ToString();
                userSites.Rows.Add(siteName, siteValue);
            }
        }

        // Sorting through a DataView orders the list box by site name, not by the order in which
        // the user's site ids arrived.
        DataView sortedSites = new DataView(userSites);
        sortedSites.Sort = "Name";

        DDLSiteList.DataSource = sortedSites;
        DDLSiteList.DataTextField = "Name";
        DDLSiteList.DataValueField = "Site_ID";
        DDLSiteList.DataBind();

        // Every site starts selected, so the first group-list refresh covers all of the user's
        // sites.
        foreach (ListItem item in DDLSiteList.Items)
        {
            item.Selected = true;
        }
    }

    /// <summary>
    /// Each resource string is placed between double quotes as a global JavaScript variable, which
    /// the client validation and labels read. The block is registered under the page type with the
    /// key "translations", so registering that key again in the same request has no effect.
    /// </summary>
    private void RegisterTranslationScript()
    {
        string script =
            "fieldsIncompleteMsg = \"" + Resources.SMResources.ErrorFieldsIncomplete + "\";" +
            "invalidCharactersMsg = \"" + Resources.SMResources.ErrorInvalidCharacters + "\";" +
            "invalidNumberMsg = \"" + Resources.SMResources.ErrorInvalidNumber + "\";" +
            "invalidIpMsg = \"" + Resources.SMResources.ErrorInvalidIp + "\";" +
            "invalidDateMsg = \"" + Resources.SMResources.ErrorInvalidDate + "\";" +
            "invalidInputSelectASite = \"" + Resources.SMResources.ErrorEventLogSelectAtLeast1Site + "\";" +
            "allTxt = \"" + Resources.SMResources.AllText + "\";" +
            "cpuTxt = \"" + Resources.SMResources.CPUText + "\";" +
            "memoryTxt = \"" + Resources.SMResources.MemoryText + "\";" +
            "processNameContainsTxt = \"" + Resources.SMResources.EventLogProcessNameContains + "\";" +
            "andTxt = \"" + Resources.SMResources.AndText + "\";" +
            "processCpuUsageTxt = \"" + Resources.SMResources.EventLogProcessCpuUsage + "\";" +
            "processMemUsageTxt = \"" + Resources.SMResources.EventLogProcessMemUsage + "\";" +
            "typeTxt = \"" + Resources.SMResources.TypeText + "\";" +
            "healthTxt = \"" + Resources.SMResources.HealthText + "\";" +
            "chassisIntruTxt = \"" + Resources.SMResources.EventLogChassisIntrusion + "\";" +
            "fanTxt = \"" + Resources.SMResources.EventLogFan + "\";" +
            "tempTxt = \"" + Resources.SMResources.EventLogTemperature + "\";" +
            "voltageTxt = \"" + Resources.SMResources.EventLogVoltage + "\";" +
            "powerRedunTxt = \"" + Resources.SMResources.EventLogPowerRedundancy + "\";" +
            "notifTestTxt = \"" + Resources.SMResources.EventLogNotificationsTest + "\";" +
            "logicalDiskTxt = \"" + Resources.SMResources.ResourceTypeLogicalDisk + "\";" +
            "physicalDiskTxt = \"" + Resources.SMResources.ResourceTypePhysicalDisk + "\";" +
            "addedTxt = \"" + Resources.SMResources.EventLogAdded + "\";" +
            "removedTxt = \"" + Resources.SMResources.EventLogRemoved + "\";";

        ClientScript.RegisterClientScriptBlock(GetType(), "translations", script, true);
    }

    /// <summary>
    /// RegisterArrayDeclaration appends each value to one client array named hGroups in this order.
    /// Client code that indexes the array depends on this order: unreachable first, suspended last,
    /// nine entries.
    /// </summary>
    private void RegisterHealthGroups()
    {
        string[] healthGroups =
        {
            Resources.SMResources.HealthUnreachableText,
            Resources.SMResources.HealthCriticalText,
            Resources.SMResources.HealthDegradedText,
            Resources.SMResources.HealthNormalText,
            Resources.SMResources.ExpiredText,
            Resources.SMResources.HealthUnknownText,
            Resources.SMResources.HealthAgentStoppedText,
            Resources.SMResources.HealthShutdownText,
            Resources.SMResources.HealthSuspendedText
        };

        foreach (string healthGroup in healthGroups)
        {
            ClientScript.RegisterArrayDeclaration("hGroups", "\"" + healthGroup + "\"");
        }
    }
    #endregion

    #region btnSiteSummary_OnClick
    /// <summary>
    /// Response.Redirect ends the current response, so code placed after this line does not run.
    /// </summary>
    protected void btnSiteSummary_OnClick(object sender, EventArgs e)
    {
        Response.Redirect("~/default.aspx");
    }
    #endregion

    #region DDLSiteList_OnDataBound
    protected void DDLSiteList_OnDataBound(object sender, EventArgs e)
    {
    }
    #endregion

    #region Render
    /// <summary>
    /// Event-validation registration is only accepted while the page renders, so it has to happen
    /// here, before the base render.
    /// </summary>
    protected override void Render(HtmlTextWriter writer)
    {
        Page.ClientScript.RegisterForEventValidation(DDLSiteList.ClientID);
        base.Render(writer);
    }
    #endregion

    #region xmlBtn_Click
    /// <summary>
    /// preserveForm keeps Request.Form, including the dates, the site selection and the hidden
    /// fields, for the target page. Execution of this page ends at the transfer.
    /// </summary>
    protected void xmlBtn_Click(object sender, EventArgs e)
    {
        Server.Transfer("eventlogdisplay.aspx", preserveForm: true);
    }
    #endregion

    #region DDLSiteList_OnSelectedIndexChanged
    protected void DDLSiteList_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        RefreshGroupListsForSelectedSites();
    }
    #endregion

    #region RefreshGroupListsForSelectedSites
    /// <summary>
    /// For each selected site, the site's functions, locations and operating systems are appended
    /// as quoted, JavaScript-encoded items followed by a comma. Values repeated across sites are
    /// kept as duplicates. With no site selected, all three lists are empty strings.
    /// </summary>
    private void RefreshGroupListsForSelectedSites()
    {
        StringBuilder functionList = new StringBuilder();
        StringBuilder locationList = new StringBuilder();
        StringBuilder osList = new StringBuilder();

        foreach (ListItem site in DDLSiteList.Items)
        {
            if (!site.Selected)
            {
                continue;
            }

            UniqueLists lists = new UniqueLists(site.Value);
            SiteFunctions functions = lists.getSiteFunctions();
            SiteLocations locations = lists.getSiteLocations();
            SiteOperatingSystems operatingSystems = lists.getSiteOperatingSystems();

            foreach (SiteFunctions.sp_site_distinct_functionsRow row in functions.sp_site_distinct_functions)
            {
                functionList.Append("\"" + HttpUtility.JavaScriptStringEncode(row.SysFunction) + "\",");
            }

            foreach (SiteLocations.ManagedSystemsRow row in locations.ManagedSystems)
            {
                locationList.Append("\"" + HttpUtility.JavaScriptStringEncode(row.Location) + "\",");
            }

            foreach (SiteOperatingSystems.sp_site_distinct_operating_systemsRow row in operatingSystems.sp_site_distinct_operating_systems)
            {
                osList.Append("\"" + HttpUtility.JavaScriptStringEncode(row.OperatingSystem) + "\",");
            }
        }

        // drop the trailing separator
        if (functionList.Length > 0) functionList.Length--;
        if (locationList.Length > 0) locationList.Length--;
        if (osList.Length > 0) osList.Length--;

        // The joined list is encoded again so it fits inside a single-quoted script argument; for
        // example, items Web and DB become "Web","DB" and are emitted as '\"Web\",\"DB\"'.
        // Registering through ScriptManager against the update panel lets the script also run
        // after partial postbacks. selectColumn2 is called after all three lists are refreshed.
        ScriptManager.RegisterClientScriptBlock(siteUpdatePanel, typeof(UpdatePanel), "jscript",
            "RefreshLists('fGroups', '" + HttpUtility.JavaScriptStringEncode(functionList.ToString()) + "');" +
            "RefreshLists('lGroups', '" + HttpUtility.JavaScriptStringEncode(locationList.ToString()) + "');" +
            "RefreshLists('oGroups', '" + HttpUtility.JavaScriptStringEncode(osList.ToString()) + "');" +
            "selectColumn2();", true);
        // Explicitly refreshes the panel so the newly registered script is sent with the
        // partial-page response.
        siteUpdatePanel.Update();
    }
    #endregion

    #region htmlBtn_Click
    /// <summary>
    /// Works the same way as xmlBtn_Click: the form is kept and the request continues in
    /// eventlogdisplay.aspx.
    /// </summary>
    protected void htmlBtn_Click(object sender, EventArgs e)
    {
        Server.Transfer("eventlogdisplay.aspx", preserveForm: true);
    }
    #endregion
}
