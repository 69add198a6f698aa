/*
 * Builds the report-criteria page: on the first request it fills the site list with the current
 * user's sites, preselects them all, and derives the user, event and group option lists from that
 * selection. It also pushes localized messages and health labels into client script. When the
 * selected sites change, the user list is rebuilt from the groups of those sites, or from all
 * users when every site is chosen. The function, location and operating-system values of the
 * chosen sites are then sent to client-side RefreshLists calls inside the site UpdatePanel, so
 * both panels re-render during partial postbacks.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;

public class Reports : Page, IRequiresSessionState
{
    protected Literal Literal1;
    protected Literal Literal2;
    protected Label siteNameLbl;
    protected ListBox DDLSiteList;
    protected UpdatePanel siteUpdatePanel;
    protected DropDownList reportType;
    protected DropDownList sortkey;
    protected DropDownList ticketSortKey;
    protected DropDownList transactionSortKey;
    protected Literal Literal18;
    protected Literal Literal4;
    protected Literal Literal5;
    protected ListBox userList;
    protected UpdatePanel userUpdatePanel;
    protected Literal Literal6;
    protected Literal Literal7;
    protected Literal Literal8;
    protected Literal Literal9;
    protected Literal Literal10;
    protected Literal Literal14;
    protected Literal Literal11;
    protected Literal Literal12;
    protected Literal Literal13;
    protected Literal Literal15;
    protected ListBox eventList;
    protected Literal Literal16;
    protected DropDownList compareList;
    protected TextBox txtEstimate;
    protected RadioButtonList boolOpr;
    protected Literal Literal17;
    protected DropDownList compareListHoursSpent;
    protected TextBox txtHoursSpent;
    protected Literal Literal21;
    protected CheckBox transIncludeAllUsers;
    protected Label Label2;
    protected Literal Literal22;
    protected ListBox transTypeList;
    protected UpdatePanel UpdatePanel1;
    protected CheckBox transChbxContains;
    protected RadioButtonList transContainsNot;
    protected TextBox txtGrpContains;
    protected Literal Literal3;
    protected Literal Literal19;
    protected Literal Literal20;
    /// <summary>
    /// These three hidden fields are filled only on the first request with localized label text, so
    /// that text is posted back with the form.
    /// </summary>
    protected HiddenField hdnContainsTranslation;
    protected HiddenField hdnIsTranslation;
    protected HiddenField hdnAndClockSpeedTranslation;

    /// <summary>
    /// Hides the base Profile with a typed view; the as cast yields null when the context profile
    /// is not a DefaultProfile.
    /// </summary>
    new protected DefaultProfile Profile {
        get { return Context.Profile as DefaultProfile; }
    }
    new protected ASP.global_asax ApplicationInstance {
        get { return this.Context.ApplicationInstance as ASP.global_asax; }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // All initialization lives in the else branch, so async and full postbacks only set the
        // title and keep the control state restored from the previous request.
        if (ScriptManager.GetCurrent(this).IsInAsyncPostBack || Page.IsPostBack)
        {
            Page.Title = Resources.SMResources.ReportsPageTitle;
        }
        else
        {
            // The script reaches the dropdown through its hard-coded rendered name, so renaming
            // the control or its containers breaks the onChange handler.
            reportType.Attributes.Add("onChange", "onReportTypeChange (document.aspnetForm.ctl00$container$reportType.options[document.aspnetForm.ctl00$container$reportType.selectedIndex].value);");

            UniqueLists temp = new UniqueLists();
            SiteNames tempdata = temp.getSiteNames();
            DataTable newTable = new DataTable();
            newTable.Columns.Add("Name");
            newTable.Columns.Add("Site_ID");
            string sitename;
            string siteId;
            foreach (string s in UserDetails.GetSitesForThisUser())
            {
                // A site is listed only when exactly one row in the distinct-site table matches
                // its id; quotes are doubled so an id containing an apostrophe does not break the
                // filter expression.
                if (tempdata.sp_site_distinct_sitenames.Select("Site_ID = '" + s.Replace("'", "''") + "'").Length == 1)
                {
                    sitename = tempdata.sp_site_distinct_sitenames.Select("Site_ID = '" + s.Replace("'", "''") + "'")[0]["Name"].ToString();
                    siteId = tempdata.sp_site_distinct_sitenames.Select("Site_ID = '" + s.Replace("'", "''") + "'")[0]["Site_ID"].ToString();
                    newTable.Rows.Add(new object[] { sitename, siteId });
                }
            }
            // Sorting the view by Name orders the list box alphabetically, whatever order the
            // user's sites came in.
            DataView newView = new DataView(newTable);
            newView.Sort = "Name";
            
            DDLSiteList.DataSource = newView;
            DDLSiteList.DataTextField = "Name";
            DDLSiteList.DataValueField = "Site_ID";
            DDLSiteList.DataBind();

            ListItem sitesItem = new ListItem("All Sites", "-1", true);

            if(!Page.IsPostBack)
            {

                // Every site starts selected, so the group lists and user list built next cover
                // all of the user's sites.
                foreach (ListItem itemSelAl in DDLSiteList.Items)
                {
                    itemSelAl.Selected = true;
                }

                RefreshGroupListsForSelectedSites();

                hdnContainsTranslation.Value = Resources.SMResources.ReportsContainsTextWithColon;
                hdnIsTranslation.Value = Resources.SMResources.ReportsIsTextWithColon;
                hdnAndClockSpeedTranslation.Value = Resources.SMResources.ReportsAndClockSpeedTextNoColon;
            }


            // Runs after the sites are selected, so users are gathered across all of them.
            RefreshUserList();
            // The list is cleared before filling so repeated loads do not duplicate events; each
            // event shows its value as text, uses its key as the item value, and starts selected.
            eventList.Items.Clear();
            foreach (KeyValuePair<string, string> e1 in Globals.GetEvents())
            {
                sitesItem = new ListItem(e1.Value, e1.Key);
                sitesItem.Selected = true;
                eventList.Items.Add(sitesItem);
            }

            if(!Page.IsPostBack)
            {
                // The master page must expose a server-side control with id body, otherwise the
                // cast result is null and adding the attribute throws.
                HtmlControl bodyTag = (HtmlControl)Master.FindControl("body");
                bodyTag.Attributes.Add("onload", "init()");

                // Each message is placed between double quotes without escaping, so the translated
                // text must not contain a double quote or a line break.
                ClientScript.RegisterClientScriptBlock(GetType(), "translations", "fieldsIncompleteMsg = \"" + Resources.SMResources.ErrorFieldsIncomplete + "\"; " +
                    "invalidCharactersMsg = \"" + Resources.SMResources.ErrorInvalidCharacters + "\"; " +
                    "invalidNumberMsg = \"" + Resources.SMResources.ErrorInvalidNumber + "\"; " +
                    "invalidIpMsg = \"" + Resources.SMResources.ErrorInvalidIp + "\"; " +
                    "filter2andor = \"" + Resources.SMResources.ErrorFilter2AndOr + "\"; " +
                    "invalidDateMsg = \"" + Resources.SMResources.ErrorInvalidDate + "\"; " +
                    "invalidInputSelectASite = \"" + Resources.SMResources.ErrorReportsSelectAtLeast1Site + "\"; " +
                    "invalidInputSelectATicketingAssignee = \"" + Resources.SMResources.ErrorReportsSelectAtLeast1TicketUser + "\"; " +
                    "invalidInputSelectATransType = \"" + Resources.SMResources.ErrorReportsSelectATransType + "\";", true);

                // Each call appends one element to the client array hGroups, so the order of these
                // nine calls sets the element order.
                ClientScript.RegisterArrayDeclaration("hGroups", "\"" + Resources.SMResources.HealthUnreachableText + "\"");
                ClientScript.RegisterArrayDeclaration("hGroups", "\"" + Resources.SMResources.HealthCriticalText + "\"");
                ClientScript.RegisterArrayDeclaration("hGroups", "\"" + Resources.SMResources.HealthDegradedText + "\"");
                ClientScript.RegisterArrayDeclaration("hGroups", "\"" + Resources.SMResources.HealthNormalText + "\"");
                ClientScript.RegisterArrayDeclaration("hGroups", "\"" + Resources.SMResources.ExpiredText + "\"");
                ClientScript.RegisterArrayDeclaration("hGroups", "\"" + Resources.SMResources.HealthUnknownText + "\"");
                ClientScript.RegisterArrayDeclaration("hGroups", "\"" + Resources.SMResources.HealthAgentStoppedText + "\"");
                ClientScript.RegisterArrayDeclaration("hGroups", "\"" + Resources.SMResources.HealthShutdownText + "\"");
                ClientScript.RegisterArrayDeclaration("hGroups", "\"" + Resources.SMResources.HealthSuspendedText + "\"");

                foreach (ListItem itemSelAl2 in DDLSiteList.Items)
                {
                    itemSelAl2.Selected = true;
                }
                
                // Runs the client handler once with value 0 so the form starts in the state for
                // the first report type.
                ClientScript.RegisterStartupScript(GetType(), "1", "<script language='javascript'>onReportTypeChange(0);</script>");
            }
        }
    }

    protected void groupList_SelectedIndexChanged(object sender, EventArgs e)
    {
        RefreshUserList();
    }
    /// <summary>
    /// Gathers the values of the selected sites; if none is selected it returns leaving the user
    /// list and its panel untouched.
    /// </summary>
    private void RefreshUserList()
    {
        List<string> sites = new List<string>();
        if (DDLSiteList.Items.Count > 0)
        {
            foreach (ListItem item in DDLSiteList.Items)
            {
                if (item.Selected)
                {
                    sites.Add(item.Value);
                }
            }
        }
        if (sites.Count.Equals(0))
        {
            //nothing selected
        }
        else
        {
            Dictionary<string, string> allTheUsers = new Dictionary<string, string>();

            // When every site in the system is selected the full user list is fetched instead of
            // walking each site's groups. With a single site this branch is taken even though that
            // user picked only that one.
            if (DDLSiteList.Items.Count.Equals(sites.Count) && sites.Count >= new UniqueLists().getSiteNames().sp_site_distinct_sitenames.Rows.Count)
            {
                //all Users
                allTheUsers = UserGroups.FetchAllUsers();
            }
            else
            {
                // Users are collected from every group of every selected site, keyed by name; a
                // user found in several groups is added once.
                foreach (string site in sites)
                {
                    List<string> siteGroups = UserGroups.FetchGroupsForSite(site);
                    foreach (string x in siteGroups)
                    {
                        Dictionary<int, string> users = UserGroups.FetchUsersInGroup(x);
                        foreach (KeyValuePair<int, string> kvp in users)
                        {
                            if (!allTheUsers.ContainsKey(kvp.Value))
                            {
                                // The dictionary maps name to id, so a list item shows the name
                                // and posts the id; when two ids share a name, the first one found
                                // is kept.
                                allTheUsers.Add(kvp.Value, kvp.Key.ToString());
                            }
                        }
                    }
                }
            }

            // Rebuilt items all start selected, so any selection the user had made in the old list
            // is lost.
            userList.Items.Clear();
            foreach (KeyValuePair<string, string> kvp in allTheUsers)
            {
                ListItem i = new ListItem(kvp.Key, kvp.Value);
                i.Selected = true;
                userList.Items.Add(i);
            }

            // Re-renders the user panel so the new items reach the browser during a partial
            // postback.
            userUpdatePanel.Update();
        }

    }
    /// <summary>
    /// Rebuilds users once the site list is bound; with no site selected at that moment,
    /// RefreshUserList does nothing.
    /// </summary>
    protected void DDLSiteList_OnDataBound(object sender, EventArgs e)
    {
        RefreshUserList();
    }

    protected void DDLSiteList_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        RefreshUserList();
        RefreshGroupListsForSelectedSites();
        // Also refreshes the panel when no site is selected, the case in which RefreshUserList
        // returns without calling Update.
        userUpdatePanel.Update();
    }


    /// <summary>
    /// Builds three comma-separated lists of double-quoted values from the selected sites, then
    /// sends them to client-side RefreshLists calls. Values are not de-duplicated, so a function
    /// shared by two sites appears twice.
    /// </summary>
    private void RefreshGroupListsForSelectedSites()
    {
        StringBuilder functions = new StringBuilder();
        StringBuilder locations = new StringBuilder();
        StringBuilder operatingSystems = new StringBuilder();
        UniqueLists temp;
        SiteFunctions functionsTemp;
        SiteLocations locationsTemp;
        SiteOperatingSystems opSysTemp;
        foreach (ListItem item in DDLSiteList.Items)
        {
            if (item.Selected)
            {
                temp = new UniqueLists(item.Value);
                functionsTemp = temp.getSiteFunctions();
                locationsTemp = temp.getSiteLocations();
                opSysTemp = temp.getSiteOperatingSystems();
                foreach(SiteFunctions.sp_site_distinct_functionsRow func in functionsTemp.sp_site_distinct_functions)
                {
                    functions.Append("\"" + func.SysFunction + "\",");
                }
                foreach (SiteLocations.ManagedSystemsRow loc in locationsTemp.ManagedSystems)
                {
                    locations.Append("\"" + loc.Location + "\",");
                }
                foreach (SiteOperatingSystems.sp_site_distinct_operating_systemsRow os in opSysTemp.sp_site_distinct_operating_systems)
                {
                    operatingSystems.Append("\"" + os.OperatingSystem + "\",");
                }
            }
        }
        // Drops the trailing comma: for two functions the builder holds "Web","DB", with a comma
        // at the end; trimming leaves "Web","DB". An empty builder stays empty.
        if (functions.Length > 0) functions = new StringBuilder(functions.ToString().Substring(0, functions.Length - 1));
        if (locations.Length > 0) locations = new StringBuilder(locations.ToString().Substring(0, locations.Length - 1));
        if (operatingSystems.Length > 0) operatingSystems = new StringBuilder(operatingSystems.ToString().Substring(0, operatingSystems.Length - 1));

        // JavaScriptStringEncode escapes the embedded double quotes so each list fits inside a
        // single-quoted string argument. Registering against the site panel makes the script run
        // after partial postbacks as well.
        ScriptManager.RegisterClientScriptBlock(siteUpdatePanel, typeof(UpdatePanel), "jscript", "RefreshLists('fGroups', '" + HttpUtility.JavaScriptStringEncode(functions.ToString()) + "');RefreshLists('lGroups', '" + HttpUtility.JavaScriptStringEncode(locations.ToString()) + "');RefreshLists('oGroups', '" + HttpUtility.JavaScriptStringEncode(operatingSystems.ToString()) + "');selectColumn1();", true);
        siteUpdatePanel.Update();
    }
}
