/*
 * Builds the signed-in user's main shell page. On the first request it seeds the session
 * UserSettings, fills the left navigation from the rights list in session, and writes the relative
 * URL of the first inner page into the hdnStartupPage hidden field. That URL comes from the user's
 * start feature via SMFeatures.feature_location, and a Pk_Ticket query value naming an existing
 * ticket overrides it. Ticketing and asset entries become collapsible widgets that list the user's
 * saved filters. A timer postback enforces a per-user session expiry, and static page methods
 * report membership in the application-wide Users dictionary and return freshly rendered
 * ticket-filter markup.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Web.Services;
using System.IO;
using System.Text;

public partial class Default2 : System.Web.UI.Page, IRequiresSessionState
{
    /// <summary>
    /// Setup runs only on the first GET. Postbacks such as timer ticks and button clicks skip it,
    /// so the session UserSettings object is replaced only when the page is requested fresh, for
    /// instance through btnHome.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            // This must run before StartupPage, which reads defaultFilterID from this object when
            // the start feature is ticketing. A new instance is stored on every fresh load and
            // replaces any earlier one in this session.
            HttpContext.Current.Session["UserSettings"] = new UserSettings.UserSettings();
            PopulateSiteMaster();
            LoadUserAssetFilters();

            int ticketid = 0;
            // This runs before the Pk_Ticket check so that a valid ticket in the query string
            // wins, because the assignment below overwrites whatever start page StartupPage chose.
            StartupPage();
            // Only a Pk_Ticket key present in the query string is considered. A value that is not
            // an integer, including an empty one, makes Convert.ToInt32 throw.
            if (Request.QueryString.AllKeys.Contains("Pk_Ticket") && Request["Pk_Ticket"] != null)
            {
                ticketid = Convert.ToInt32(Request["Pk_Ticket"]);
                // A number that names no ticket leaves StartupPage's choice in place. Example:
                // with ?Pk_Ticket=42 and ticket 42 existing, hdnStartupPage becomes
                // ticketing/_ticketing.aspx?Pk_Ticket=42.
                if (Ticket.TicketExists(ticketid))
                {
                    hdnStartupPage.Value = "ticketing/_ticketing.aspx?Pk_Ticket=" + ticketid;
                }
            }
        }
    }

    /// <summary>
    /// Chooses the initial inner page. A positive stored start page is looked up in SMFeatures and
    /// its feature_location is mapped to a URL; otherwise the comma-separated rights group is
    /// inspected. hdnStartupPage is left untouched when no row is found or the location matches
    /// none of the four known values.
    /// </summary>
    protected void StartupPage()
    {
        var username = UserDetails.GetCurrentUserName();

        // GetStartPage is called here and again below. A result of 0 or less means no start page
        // is recorded, and control falls to the rights-group branch.
        if (UserDetails.GetStartPage(username) > 0)
        {
            int startpage = UserDetails.GetStartPage(username);

            if (startpage > 0)
            {
                string targetpage = string.Empty;
               
                // lookup the feature_location from 
                using (var sqlconn = new SqlConnection(Globals.ConnString))
                {
                    var sql = "SELECT feature_location from SMFeatures WHERE PK_Feature = @startpage";
                    SqlCommand sqlcomm = new SqlCommand(sql, sqlconn);
                    // The feature key is passed as a parameter rather than built into the SQL
                    // text. ExecuteScalar returns the first column of the first row, or null when
                    // no feature has this key.
                    sqlcomm.Parameters.AddWithValue("@startpage", startpage);
                    sqlconn.Open();
                    object featurelocation = sqlcomm.ExecuteScalar();
                    sqlconn.Close();

                    // This is cleared before the mapping so that only a ticketing or asset start
                    // page with a default filter leaves a filter ID for the client; every other
                    // outcome sends it empty.
                    hdnFilterID.Value = string.Empty;

                    if (featurelocation != null)
                    {

                        // Locations are compared exactly and case-sensitively, trailing slash
                        // included. Administration maps to a path one folder up, while the other
                        // targets are relative to this page's folder.
                        if (featurelocation.ToString() == "administration/")
                        {
                            hdnStartupPage.Value = "../administration/administration.aspx";
                        }
                        else if (featurelocation.ToString() == "ticketing/")
                        {
                            // The default ticket filter comes from the UserSettings object that
                            // Page_Load stored in session, and -1 means there is none. Example:
                            // defaultFilterID 7 gives ticketing/_ticketing.aspx?ticketfilter=7 and
                            // hdnFilterID 7.
                            var ticketfilterid = (HttpContext.Current.Session["UserSettings"] as UserSettings.UserSettings).defaultFilterID;
                            if (ticketfilterid != -1)
                            {
                                hdnStartupPage.Value = string.Format("ticketing/_ticketing.aspx?ticketfilter=" + ticketfilterid);
                                hdnFilterID.Value = ticketfilterid.ToString();
                            }
                            else
                            {
                                hdnStartupPage.Value = "ticketing/_ticketing.aspx";
                            }
                        }
                        else if (featurelocation.ToString() == "assetmgmt.aspx")
                        {
                            // Unlike the ticketing case, the asset default filter is read from
                            // stored settings for the user's primary key, keyed by the
                            // DEFAULTFILTER setting and the ASSET dashboard type. Again -1 means
                            // none; a value of 12 yields assetmgmt.aspx?assetfilter=12.
                            var assetFilterid = UserSettings.UserSettings.FetchDefaultSettingValue(Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())),
                                UserSettings.UserSettings.SettingID.DEFAULTFILTER,
                                GarlaVoDashboard.Dashboard.DashboardType.ASSET);

                            if (assetFilterid != -1)
                            {
                                hdnStartupPage.Value = string.Format("assetmgmt.aspx?assetfilter=" + assetFilterid);
                                hdnFilterID.Value = assetFilterid.ToString();
                            }
                            else
                            {
                                hdnStartupPage.Value = "assetmgmt.aspx";
                            }
                        }
                        else if (featurelocation.ToString() == "knowledgebase/")
                        {
                            hdnStartupPage.Value = "knowledgebase/default.aspx";
                        }
                    }
                }
            }
        }
        else
        {
            // no record for start page - see what access rights user has
            string accessRights = UserDetails.GetRightsGroup(UserDetails.GetCurrentUserName());


            // Rights arrive as a comma-separated list of feature keys. An empty string leaves the
            // start page unset.
            if (accessRights != string.Empty)
            {
                List<string> accessList = new List<string>();

                // Split keeps any spaces around the commas, so "1, 3" gives "1" and " 3", and the
                // Contains("3") test below does not match " 3". Split always returns at least one
                // element, so accessList[0] exists.
                string[] accessarray = accessRights.Split(',');
                foreach (string access in accessarray)
                {
                    accessList.Add(access);
                }

                // A rights list that contains key 3 takes no action here and leaves hdnStartupPage
                // as it was.
                if (accessList.Contains("3"))
                {
                }
                else
                {
                    string targetpage = string.Empty;
                    // The first entry of the rights list, as written, is passed as the feature key
                    // for the lookup.
                    string higheststartpage = accessList[0];

                    // lookup the feature_location from 
                    using (var sqlconn = new SqlConnection(Globals.ConnString))
                    {
                        var sql = "SELECT feature_location from SMFeatures WHERE PK_Feature = @startpage";
                        SqlCommand sqlcomm = new SqlCommand(sql, sqlconn);
                        sqlcomm.Parameters.AddWithValue("@startpage", higheststartpage);
                        sqlconn.Open();
                        object featurelocation = sqlcomm.ExecuteScalar();
                        sqlconn.Close();
                    }
                }
            }
        }
    }
    
    #region generate choices for site access
    /// <summary>
    /// Method to populate the left site panel based on selection from rights groups
    /// </summary>
    protected void PopulateSiteMaster()
    {
        // The name and group shown in the panel both start from GetCurrentUserName; the group is
        // looked up through the user's ID.
        litUserName.Text = UserDetails.GetCurrentUserName();
        litUserGroup.Text = UserDetails.GetUserGroup(UserDetails.GetUserIDFromUserName(UserDetails.GetCurrentUserName()));

        // The session interval replaces the timer's interval only when it is present and positive,
        // so zero or a negative value keeps the markup setting. A non-numeric value makes
        // Convert.ToInt32 throw.
        if (Session["Interval"] != null)
            if (Convert.ToInt32(Session["Interval"]) > 0)
                refresherTimer.Interval = Convert.ToInt32(Session["Interval"]);

       
        // When session holds no rights entry, no navigation is built at all.
        if (Session[Globals.UserInfo.Rights.ToString()] != null)
        {
            var SiteChoices = new Dictionary<string, string>();

            foreach (var item in Globals.LocValues)
            {
                bool showit = false;
                // A location is shown when its lowercased key equals one of the comma-separated
                // rights tokens exactly. The tokens themselves are neither trimmed nor lowercased,
                // so a token with capitals or surrounding spaces never matches.
                foreach (string rights in Session[Globals.UserInfo.Rights.ToString()].ToString().Split(','))
                {
                    if (item.Key.ToLower().Equals(rights))
                    {
                        showit = true;
                    }
                }
                if (showit)
                {
                    string returnstring = string.Empty;

                    // LocNames maps the location key to a resource name, which selects the display
                    // text. Names with an empty case, and names not listed, leave the text empty
                    // and the entry is dropped. The indexer throws KeyNotFoundException if
                    // LocNames lacks the key.
                    switch (Globals.LocNames[item.Key])
                    {
                        case "Manage_Sites_Text":
                            break;
                        case "Dashboard_Text":
                            returnstring = Resources.SMResources.DashboardPageSubTitle;
                            break;
                        case "Generate_Reports_Text":
                            break;
                        case "Event_Log_Text":
                            break;
                        case "Ticketing_AddEdit_Text":
                            returnstring = Resources.SMResources.Features_Ticketing_AddEdit_Text;
                            break;
                        case "Manage_UsersGroups_Text":                                                    
                            break;
                        case "Edit_Sites_Text":
                            break;
                        case "Asset_Management_Text":
                            returnstring = Resources.SMResources.Features_Asset_Management_Text;
                            break;
                        case "Administration_Text":
                            returnstring = Resources.SMResources.AdministrationPageHeaderText;
                            break;
                        case "KnowledgeBaseText":
                            returnstring = Resources.SMResources.KnowledgeBaseText;
                            break;
                        case "ReportsText":
                            returnstring = Resources.SMResources.ReportsText;
                            break;

                    }
                    // The display text is the dictionary key, so two locations resolving to the
                    // same text make Add throw ArgumentException. The stored value is the location
                    // string that selects the menu entry below.
                    if (returnstring != string.Empty) SiteChoices.Add(returnstring, item.Value);
                    }
                }
            
            foreach (var choice in SiteChoices)
            {
                HtmlGenericControl listitem = new HtmlGenericControl("li");
                listitem.Attributes.Add("class", "list-group-item");

                HtmlGenericControl anchorbutton = new HtmlGenericControl("a");
    
                HtmlGenericControl medialeft = new HtmlGenericControl("div");
                medialeft.Attributes.Add("class", "media-left");

                HtmlGenericControl mediaobject = new HtmlGenericControl("span");
                mediaobject.Attributes.Add("class", "media-object");

                HtmlGenericControl mediaicon = new HtmlGenericControl("span");

                // The location is matched in lowercase. Each case sets the link's data-page target
                // and icon class. Locations not listed get an anchor with no class, data-page or
                // href.
                switch (choice.Value.ToLower())
                {
                    case "ticketing/":
                        listitem.ID = "navTicketFilter";
                        listitem.Attributes.Add("id", "navTicketFilter");
                        anchorbutton.Attributes.Add("class", "menu");
                        anchorbutton.Attributes.Add("data-page", "ticketing/_ticketing.aspx");
                        anchorbutton.Attributes.Add("href", "#");
                        mediaicon.Attributes.Add("class", "fa fa-tag fa-2x");
                        break;
                    case "default.aspx":
                        anchorbutton.Attributes.Add("class", "menu");
                        anchorbutton.Attributes.Add("data-page", "default.aspx");
                        anchorbutton.Attributes.Add("href", "#");
                        mediaicon.Attributes.Add("class", "fa fa-sitemap fa-2x");
                        break;
                    case "knowledgebase/":
                        anchorbutton.Attributes.Add("class", "menu");
                        anchorbutton.Attributes.Add("data-page", "knowledgebase/default.aspx");
                        anchorbutton.Attributes.Add("href", "#");
                        mediaicon.Attributes.Add("class", "fa fa-question-circle-o fa-2x");
                        break;
                    case "assetmgmt.aspx":
                        listitem.ID = "navAssetFilter";
                        listitem.Attributes.Add("id", "navAssetFilter");
                        anchorbutton.Attributes.Add("class", "menu");
                        anchorbutton.Attributes.Add("data-page", "../assetmgmt.aspx");
                        anchorbutton.Attributes.Add("href", "#");
                        mediaicon.Attributes.Add("class", "fa fa-desktop fa-2x");
                        break;
                    case "administration/":
                        anchorbutton.Attributes.Add("class", "menu");
                        anchorbutton.Attributes.Add("data-page", "administration/administration.aspx");
                        anchorbutton.Attributes.Add("href", "#");
                        mediaicon.Attributes.Add("class", "fa fa-cog fa-2x");
                        break;
                    case "reports.aspx":
                        anchorbutton.Attributes.Add("class", "menu");
                        anchorbutton.Attributes.Add("data-page", "Reports.aspx");
                        anchorbutton.Attributes.Add("href", "#");
                        mediaicon.Attributes.Add("class", "fa fa-bar-chart fa-2x");
                        break;
                    default:
                        break;
                }

                // Any location containing "ticketing", and assetmgmt.aspx, is replaced by a filter
                // widget, and the list item prepared above for it is not added. Every other
                // location gets the prepared item with its display text as the heading.
                if (choice.Value.ToLower().Contains("ticketing"))
                {
                    plSiteAccess.Controls.Add(LoadUserTicketFilters());
                }
                else if (choice.Value.ToLower() == "assetmgmt.aspx")
                {
                    plSiteAccess.Controls.Add(LoadUserAssetFilters());
                }
                else
                {
                    HtmlGenericControl mediabody = new HtmlGenericControl("div");
                    mediabody.Attributes.Add("class", "media-body");

                    HtmlGenericControl mediaheading = new HtmlGenericControl("h4");
                    // InnerHtml inserts the resource text as markup without encoding it.
                    mediaheading.InnerHtml = choice.Key;


                    // The nesting produces li > a > (div.media-left > span.media-object > icon
                    // span, div.media-body > h4). The widgets' plain fallback entries use the same
                    // layout.
                    mediaobject.Controls.Add(mediaicon);
                    medialeft.Controls.Add(mediaobject);


                    mediabody.Controls.Add(mediaheading);
                    anchorbutton.Controls.Add(medialeft);
                    anchorbutton.Controls.Add(mediabody);


                    listitem.Controls.Add(anchorbutton);
                    plSiteAccess.Controls.Add(listitem);

                }

            }
        }


    }

    /// <summary>
    /// Returns the asset navigation entry. It is a collapsible widget listing the user's saved
    /// asset filters when any exist, and a plain link to the asset page otherwise. The filters are
    /// queried on every call.
    /// </summary>
    protected HtmlGenericControl LoadUserAssetFilters()
    {
       
        HtmlGenericControl assetshortcut = new HtmlGenericControl("li");
        assetshortcut.ID = "navAssetFilter";

        int? filterid = null;

        DataTable viewlist = new DataTable();
        int userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        GarlaVoFilter.Filter.FilterType assettype = GarlaVoFilter.Filter.FilterType.Asset;

        // Filters are fetched for the current user's primary key and the Asset filter type.
        viewlist = AssetFilter.FilterAsset.FetchUserFilters(userid, assettype);

        // Sorting through DefaultView and copying back with ToTable orders the rows by filterName
        // ascending. This requires the returned table to have a filterName column.
        var view = viewlist.DefaultView;
        view.Sort = "filterName asc";
        viewlist = view.ToTable();

        // Zero rows falls through to the plain link in the else branch.
        if (viewlist.Rows.Count > 0)
        {

            assetshortcut.Attributes.Add("class", "list-group-item shortcut");

            HtmlGenericControl medialeft = new HtmlGenericControl("div");
            medialeft.Attributes.Add("class", "media-left");

            HtmlGenericControl anchor = new HtmlGenericControl("a");
            anchor.Attributes.Add("href", "#");

            HtmlGenericControl mediaobject = new HtmlGenericControl("span");
            mediaobject.Attributes.Add("class", "media-object");

            HtmlGenericControl mediaicon = new HtmlGenericControl("span");
            mediaicon.Attributes.Add("class", "fa fa-desktop fa-2x");

            

            mediaobject.Controls.Add(mediaicon);

           
            anchor.Controls.Add(mediaobject);
            medialeft.Controls.Add(anchor);
            // second div
            HtmlGenericControl mediabody = new HtmlGenericControl("div");
            mediabody.Attributes.Add("class", "media-body");

            HtmlGenericControl mediaheading = new HtmlGenericControl("h4");


            HtmlGenericControl assetrequests = new HtmlGenericControl("a");
            assetrequests.Attributes.Add("class", "menu");
            assetrequests.Attributes.Add("data-page", "assetmgmt.aspx");
            assetrequests.Attributes.Add("href", "#");
            assetrequests.InnerHtml = "Asset Management";

            HtmlGenericControl filterctrl = new HtmlGenericControl("a");
            filterctrl.Attributes.Add("class", "accordion-toggle collapsed");
            filterctrl.Attributes.Add("data-toggle", "collapse");
            filterctrl.Attributes.Add("data-parent", "#accordion");
            // This toggle targets the panel given the ID collapseTwo below. The ticket widget uses
            // collapseOne, so both can sit under the same #accordion parent without clashing.
            filterctrl.Attributes.Add("href", "#collapseTwo");

            HtmlGenericControl filterspan = new HtmlGenericControl("span");
            filterspan.Attributes.Add("class", "badge");
            filterspan.ID = "shortcutindicatorasset";

            filterctrl.Controls.Add(filterspan);

            mediaheading.Controls.Add(assetrequests);
            mediaheading.Controls.Add(filterctrl);

            mediabody.Controls.Add(mediaheading);

            // add media sections to parent div
            assetshortcut.Controls.Add(medialeft);
            assetshortcut.Controls.Add(mediabody);

            // generate the filter section
            HtmlGenericControl collapsepanel = new HtmlGenericControl("div");
            collapsepanel.Attributes.Add("class", "panel-collapse collapse");
            collapsepanel.ID = "collapseTwo";

            HtmlGenericControl panelbody = new HtmlGenericControl("div");
            panelbody.Attributes.Add("class", "panel-body");

            HiddenField hdnSelectedFilter = new HiddenField();

            panelbody.Controls.Add(hdnSelectedFilter);

            HtmlGenericControl unorderedlist = new HtmlGenericControl("ul");
            unorderedlist.Attributes.Add("class", "list-group");
            unorderedlist.ID = "lstSavedAssetFilters";



            // Each saved filter gets one list item, where data-filterid carries the ID and
            // data-page opens the asset page with that filter. Example: filterID 5 named Laptops
            // gives assetmgmt.aspx?assetfilter=5 with link text Laptops.
            foreach (DataRow row in viewlist.Rows)
            {
                string filterkey = row["filterID"].ToString();
                string filtervalue = row["filterName"].ToString();

                HtmlGenericControl wrapper = new HtmlGenericControl("li");
                wrapper.Attributes.Add("class", "list-group-item");

                HtmlGenericControl aChild = new HtmlGenericControl("a");
                aChild.Attributes.Add("class", "menu");
                aChild.Attributes.Add("data-filterid", row["filterID"].ToString());
                aChild.Attributes.Add("data-page", "assetmgmt.aspx?assetfilter=" + row["filterID"].ToString());
                aChild.Attributes.Add("href", "#");
                // InnerText HTML-encodes the filter name, unlike the InnerHtml headings used
                // elsewhere.
                aChild.InnerText = row["filterName"].ToString();


                wrapper.Controls.Add(aChild);

                // Attributes.Add on an existing key overwrites it, so the class set at the top of
                // the loop is replaced. Each item ends up with either list-group-item or
                // list-group-item active.
                if (row["filterID"].ToString() == filterid.ToString())
                {
                    wrapper.Attributes.Add("class", "list-group-item active");
                }
                else
                {
                    wrapper.Attributes.Add("class", "list-group-item");
                }

                unorderedlist.Controls.Add(wrapper);
            }

            panelbody.Controls.Add(unorderedlist);
            collapsepanel.Controls.Add(panelbody);
            assetshortcut.Controls.Add(collapsepanel);
        }
        else
        {

            // A new li replaces the one created at the top, so this plain entry does not carry the
            // navAssetFilter ID. Its data-page points one folder up, matching the asset case in
            // PopulateSiteMaster.
            assetshortcut = new HtmlGenericControl("li");
            assetshortcut.Attributes.Add("class", "list-group-item");

            HtmlGenericControl anchorbutton = new HtmlGenericControl("a");

            HtmlGenericControl medialeft = new HtmlGenericControl("div");
            medialeft.Attributes.Add("class", "media-left");

            HtmlGenericControl mediaobject = new HtmlGenericControl("span");
            mediaobject.Attributes.Add("class", "media-object");

            HtmlGenericControl mediaicon = new HtmlGenericControl("span");

            anchorbutton.Attributes.Add("class", "menu");
            anchorbutton.Attributes.Add("data-page", "../assetmgmt.aspx");
            anchorbutton.Attributes.Add("href", "#");
            mediaicon.Attributes.Add("class", "fa fa-desktop fa-2x");

            HtmlGenericControl mediabody = new HtmlGenericControl("div");
            mediabody.Attributes.Add("class", "media-body");

            HtmlGenericControl mediaheading = new HtmlGenericControl("h4");
            mediaheading.InnerHtml = Resources.SMResources.Features_Asset_Management_Text;
            

            mediaobject.Controls.Add(mediaicon);
            medialeft.Controls.Add(mediaobject);


            mediabody.Controls.Add(mediaheading);
            anchorbutton.Controls.Add(medialeft);
            anchorbutton.Controls.Add(mediabody);
            assetshortcut.Controls.Add(anchorbutton);


        }
        return assetshortcut;
    }

    /// <summary>
    /// Builds the ticketing navigation entry the same way as the asset widget, using ticket
    /// filters, collapseOne, lstSavedFilters and the shortcutindicator badge. Because it is static
    /// and reads the user from the current HTTP context, both PopulateSiteMaster and the
    /// GetTicketFilter page method can call it.
    /// </summary>
    public static HtmlGenericControl LoadUserTicketFilters()
    {
        List<HtmlGenericControl> filterwidgets = new List<HtmlGenericControl>();

        int? filterid = null;

        HtmlGenericControl ticketshortcut = new HtmlGenericControl("li");
        ticketshortcut.ID = "navTicketFilter";

        DataTable viewlist = new DataTable();
        int userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));
        GarlaVoFilter.Filter.FilterType tickettype = GarlaVoFilter.Filter.FilterType.Ticket;
       
        // Filters are fetched for the user's primary key and the Ticket filter type, then sorted
        // by filterName as in the asset widget.
        viewlist = TicketFilter.FilterTicket.FetchUserFilters(userid, tickettype);

        // get all the ticket filters as basic list

        var view = viewlist.DefaultView;
        view.Sort = "filterName asc";
        viewlist = view.ToTable();

        if (viewlist.Rows.Count > 0)
        {
            //enumerate the controls to the ticket filter
            ticketshortcut.Attributes.Add("class", "list-group-item shortcut");

            HtmlGenericControl medialeft = new HtmlGenericControl("div");
            medialeft.Attributes.Add("class", "media-left");

            HtmlGenericControl anchor = new HtmlGenericControl("a");
            anchor.Attributes.Add("href", "#");

            HtmlGenericControl mediaobject = new HtmlGenericControl("span");
            mediaobject.Attributes.Add("class", "media-object");

            HtmlGenericControl mediaicon = new HtmlGenericControl("span");
            mediaicon.Attributes.Add("class", "fa fa-tag fa-2x");

          
            mediaobject.Controls.Add(mediaicon);

            anchor.Controls.Add(mediaobject);
            medialeft.Controls.Add(anchor);
            // second div
            HtmlGenericControl mediabody = new HtmlGenericControl("div");
            mediabody.Attributes.Add("class", "media-body");

            HtmlGenericControl mediaheading = new HtmlGenericControl("h4");

            
            HtmlGenericControl ticketrequestsanchor = new HtmlGenericControl("a");
            ticketrequestsanchor.Attributes.Add("class", "menu");
            ticketrequestsanchor.Attributes.Add("data-page", "ticketing/_ticketing.aspx");
           
            ticketrequestsanchor.Attributes.Add("href", "#");

            ticketrequestsanchor.InnerHtml = "Ticketing";

            HtmlGenericControl filterctrl = new HtmlGenericControl("a");
            filterctrl.Attributes.Add("class", "accordion-toggle collapsed");
            filterctrl.Attributes.Add("data-toggle", "collapse");
            filterctrl.Attributes.Add("data-parent", "#accordion");
            filterctrl.Attributes.Add("href", "#collapseOne");
            
            HtmlGenericControl filterspan = new HtmlGenericControl("span");
            filterspan.Attributes.Add("class", "badge");
            filterspan.ID = "shortcutindicator";
            
            filterctrl.Controls.Add(filterspan);

            mediaheading.Controls.Add(ticketrequestsanchor);
            mediaheading.Controls.Add(filterctrl);

            mediabody.Controls.Add(mediaheading);

            // add media sections to parent div
            ticketshortcut.Controls.Add(medialeft);
            ticketshortcut.Controls.Add(mediabody);

          
            // generate the filter section
            HtmlGenericControl collapsepanel = new HtmlGenericControl("div");
            collapsepanel.Attributes.Add("class", "panel-collapse collapse");
            collapsepanel.ID = "collapseOne";

            HtmlGenericControl panelbody = new HtmlGenericControl("div");
            panelbody.Attributes.Add("class", "panel-body");

            HiddenField hdnSelectedFilter = new HiddenField();

            panelbody.Controls.Add(hdnSelectedFilter);

            HtmlGenericControl unorderedlist = new HtmlGenericControl("ul");
            unorderedlist.Attributes.Add("class", "list-group");
            unorderedlist.ID = "lstSavedFilters";

            

            foreach (DataRow row in viewlist.Rows)
            {
                string filterkey = row["filterID"].ToString();
                string filtervalue = row["filterName"].ToString();
               
                HtmlGenericControl wrapper = new HtmlGenericControl("li");
                wrapper.Attributes.Add("class", "list-group-item");

                HtmlGenericControl aChild = new HtmlGenericControl("a");
                aChild.Attributes.Add("class", "menu");
                aChild.Attributes.Add("data-filterid", row["filterID"].ToString());
                // Example: filterID 3 yields ticketing/_ticketing.aspx?ticketfilter=3, the same
                // URL form that StartupPage writes for a default ticket filter.
                aChild.Attributes.Add("data-page", "ticketing/_ticketing.aspx?ticketfilter=" + row["filterID"].ToString());
                aChild.Attributes.Add("href", "#");
                aChild.InnerText = row["filterName"].ToString();
               
                
                wrapper.Controls.Add(aChild);

                if (row["filterID"].ToString() == filterid.ToString())
                {
                    wrapper.Attributes.Add("class", "list-group-item active");
                }
                else
                {
                    wrapper.Attributes.Add("class", "list-group-item");
                }

                unorderedlist.Controls.Add(wrapper);
            }

            panelbody.Controls.Add(unorderedlist);
            collapsepanel.Controls.Add(panelbody);
            ticketshortcut.Controls.Add(collapsepanel);
        }
        else
        {
            
            // Unlike the asset fallback, this branch keeps the original li, so the navTicketFilter
            // ID stays on the plain entry.
            ticketshortcut.Attributes.Add("class", "list-group-item");

            HtmlGenericControl anchorbutton = new HtmlGenericControl("a");
         
            HtmlGenericControl medialeft = new HtmlGenericControl("div");
            medialeft.Attributes.Add("class", "media-left");

            HtmlGenericControl mediaobject = new HtmlGenericControl("span");
            mediaobject.Attributes.Add("class", "media-object");

            HtmlGenericControl mediaicon = new HtmlGenericControl("span");


            anchorbutton.Attributes.Add("class", "menu");
            anchorbutton.Attributes.Add("data-page", "ticketing/_ticketing.aspx");
            anchorbutton.Attributes.Add("href", "#");
            mediaicon.Attributes.Add("class", "fa fa-tag fa-2x");

            HtmlGenericControl mediabody = new HtmlGenericControl("div");
            mediabody.Attributes.Add("class", "media-body");

            HtmlGenericControl mediaheading = new HtmlGenericControl("h4");
            mediaheading.InnerHtml = "Ticketing";

          
            mediaobject.Controls.Add(mediaicon);
            medialeft.Controls.Add(mediaobject);


            mediabody.Controls.Add(mediaheading);
            anchorbutton.Controls.Add(medialeft);
            anchorbutton.Controls.Add(mediabody);
            ticketshortcut.Controls.Add(anchorbutton);
            

        }
        return ticketshortcut;
    }

    #endregion
    
    #region refresh screen on timer
    /// <summary>
    /// Runs on each timer postback. The session key is the user name plus "-timeout", and the value
    /// -1 marks a session already expired, so later ticks do nothing. The key must exist, because
    /// ToString is called outside the try.
    /// </summary>
    protected void refresherTimer_Tick(object sender, EventArgs e)
    {
        // check ageing of session. if -1 exit
        if (Session[UserDetails.GetCurrentUserName() + "-timeout"].ToString() != "-1")
        {
            // The page name is derived from the runtime type name, so a type named default2_aspx
            // becomes default2.aspx. This lets the error, no-access and session-end pages be
            // excluded.
            string currentpage = this.Page.GetType().Name.Replace("_", ".").ToLower();

            if (!currentpage.Equals("noauth.aspx") && !currentpage.Equals("sessionend.aspx") && !currentpage.Equals("smerror.aspx"))
            {

                try
                {
                    // The converted value is discarded. The call only throws for values that are
                    // not dates, and the empty catch then ends this tick silently.
                    Convert.ToDateTime(Session[UserDetails.GetCurrentUserName() + "-timeout"]);

                    // CompareTo(object) requires the stored value to be a boxed DateTime; any
                    // other type throws and the catch ends the tick. A positive result means the
                    // current time is past the stored expiry.
                    if (DateTime.Now.CompareTo(Session[UserDetails.GetCurrentUserName() + "-timeout"]) > 0)
                    {

                        // Storing -1 before redirecting stops later ticks from redirecting again.
                        Session[UserDetails.GetCurrentUserName() + "-timeout"] = -1;

                        // Response.Redirect ends the response by raising ThreadAbortException
                        // inside this try. The runtime re-raises that exception after the catch,
                        // so the redirect still takes effect.
                        Response.Redirect("~/SessionEnd.aspx?ps=4");
                    }
                }
                catch
                {

                }
                
                
            }
        }

    }
    #endregion

    /// <summary>
    /// Method to reload this page
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void btnHome_OnClick(object sender, EventArgs e)
    {
        // A plain redirect makes the next request a GET, so IsPostBack is false and Page_Load
        // rebuilds the settings, menu and start page.
        Response.Redirect("~/default2.aspx");
    }

    /// <summary>
    /// Application state is shared by all requests, so the removal runs under Application.Lock.
    /// Dictionary.Remove returns false when the user name is absent, and the user is then sent to
    /// SessionEnd.aspx with ps=23.
    /// </summary>
    protected void btnLogout_Click(object sender, EventArgs e)
    {
        // remove current user from list
        Dictionary<string, string> loggedinusers = (Dictionary<string, string>)Application["Users"];
        Application.Lock();
        loggedinusers.Remove(UserDetails.GetCurrentUserName());
        Application.UnLock();
        Response.Redirect("~/SessionEnd.aspx?ps=23");
    }

    #region webmethods for updating page
    /// <summary>
    /// This page method can be polled by the client. It scans the application-wide Users dictionary
    /// for a key equal to the current user name and returns "1" if found and "0" otherwise, by
    /// converting the bool with Convert.ToInt32. Application["Users"] must already be set, or the
    /// foreach throws.
    /// </summary>
    [WebMethod()]
    public static string IsLoggedIn()
    {
        bool isloggedin = false;

        Dictionary<string, string> activeusers = (Dictionary<string, string>)HttpContext.Current.Application["Users"];

        foreach (KeyValuePair<string, string> activeuser in activeusers)
        {
            if (activeuser.Key == UserDetails.GetCurrentUserName()) isloggedin = true;
        }

        return Convert.ToInt32(isloggedin).ToString();
    }

    /// <summary>
    /// This page method returns the ticket navigation entry as rendered HTML, so the client can
    /// swap in an updated filter list. Being static, it can reach only static members, so it relies
    /// on LoadUserTicketFilters being static.
    /// </summary>
    [WebMethod()]
    public static string GetTicketFilter()
    {
        // this is used to update the ticket filter menu
        string jsonTaskStatus = String.Empty;
        HtmlGenericControl ticketlist = Default2.LoadUserTicketFilters();
            
        StringBuilder sb = new StringBuilder();
        using (StringWriter sw = new StringWriter(sb))
        {
            using (HtmlTextWriter htmlWriter = new HtmlTextWriter(sw))
            {
                // RenderControl writes the li and all its children through the HtmlTextWriter into
                // the StringBuilder, so the returned string is HTML markup.
                ticketlist.RenderControl(htmlWriter);
                jsonTaskStatus = sb.ToString();
            }
        }

        return jsonTaskStatus;
    }

    #endregion
    
}
