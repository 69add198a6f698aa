/*
 * Master page shared by the site's pages. On each request it adds an X-UA-Compatible meta tag
 * chosen from the URL. On the first request it writes the user's name into the header and fills a
 * site menu with the features listed in the session's rights group. Choosing a menu entry
 * redirects to that feature's location. The page also toggles an online help panel, logs the user
 * out of the shared Application user list, and sends the home button to a feature location looked
 * up in the SMFeatures table.
 */
#region USING
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Data.SqlClient;
using Resources; 
#endregion
public partial class SMTemplate : System.Web.UI.MasterPage
{
    // Set by a page (SitePage) in its OnInit: whether the signed-in user's name shows in the header.
    public bool ShowUserName
    {
        // Backed directly by the label's Visible flag, so no separate state is kept.
        get { return loggedInAsLbl.Visible; }
        set { loggedInAsLbl.Visible = value; }
    }

    // The theme the pages on this template take in their PreInit; no theme is set for the site.
    public string Theme { get; set; }

    #region Page Load
    /// <summary>
    /// Runs on every request, postbacks included, so the meta tag is added each time; the user name
    /// and menu are filled only on the first request.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Applies IE edge compatibility settings to specific pages.
        if (Page.Request.Url.ToString().ToLower().Contains("knowledgebase") ||
            Page.Request.Url.ToString().ToLower().Contains("administration") ||
            Page.Request.Url.ToString().ToLower().Contains("usermanagement") ||
            Page.Request.Url.ToString().ToLower().Contains("assetmgmt") ||
            Page.Request.Url.ToString().ToLower().Contains("ticketing"))
        {
            // AddAt(0) puts the tag first in the head. The match is a lowercase substring test on
            // the whole URL, so a query string containing one of these words also selects IE=Edge.
            Page.Header.Controls.AddAt(0, new HtmlMeta() { HttpEquiv = "X-UA-Compatible", Content = "IE=Edge" });
        }
        else
        {
            Page.Header.Controls.AddAt(0, new HtmlMeta() { HttpEquiv = "X-UA-Compatible", Content = "IE=7" });
        }

        string myUrl = Request.Url.ToString();
        if (myUrl.Contains("viewArticle"))
        {
            string qryArticleID = Request.QueryString["qryArticleID"];
            if (qryArticleID != "")
            {
            }
        }

        if (!Page.IsPostBack)
        {
            //Login name always available.
            loggedInAsLbl.Text = loggedInAsLbl.Text.Replace("{0}", UserDetails.GetCurrentUserName());

            // Without the rights-group entry in session the menu is never bound and stays empty.
            if (Session[Globals.UserInfo.UserRightsGroup.ToString()] != null)
            {
                //fill sitemenu dropdown
                Dictionary<String, String> ddData = new Dictionary<String, String>();
                foreach (KeyValuePair<String, String> data in Globals.LocValues)
                {
                    bool found = false;
                    // The session value is a comma-separated list of feature keys, each compared
                    // with the lowercased LocValues key; for example "a,b" splits into "a" and
                    // "b", and an entry with uppercase letters or surrounding spaces never
                    // matches.
                    String userFeatures = Session[Globals.UserInfo.UserRightsGroup.ToString()].ToString();
                    foreach(String val in userFeatures.Split(','))
                    {
                        if(data.Key.ToLower().Equals(val))
                            found = true;
                    }
                    if (found)
                    {
                        String ddvalue = "";
                        // LocNames maps the feature key to a resource name; only six of these
                        // cases yield a display text, and any other name leaves ddvalue empty so
                        // the feature is skipped.
                        switch (Globals.LocNames[data.Key])
                        {
                            case "Manage_Sites_Text":
                                break;
                            case "Dashboard_Text":
                                ddvalue = Resources.SMResources.DashboardPageSubTitle;
                                break;
                            case "Generate_Reports_Text":
                                break;
                            case "Event_Log_Text":
                                break;
                            case "Ticketing_AddEdit_Text":
                                ddvalue = Resources.SMResources.Features_Ticketing_AddEdit_Text;
                                break;
                            case "Manage_UsersGroups_Text":
                                break;
                            case "Edit_Sites_Text":
                                break;
                            case "Asset_Management_Text":
                                ddvalue = Resources.SMResources.Features_Asset_Management_Text;
                                break;
                            case "Administration_Text":
                                ddvalue = Resources.SMResources.AdministrationPageHeaderText;
                                break;
                            case "KnowledgeBaseText":
                                ddvalue = Resources.SMResources.KnowledgeBaseText;
                                break;
                            case "ReportsText":
                                ddvalue = Resources.SMResources.ReportsText;
                                break;
                        }
                        // The display text is the dictionary key, so two features resolving to the
                        // same text would make Add throw ArgumentException.
                        if(ddvalue != String.Empty)
                            ddData.Add(ddvalue, data.Value);
                    }
                }
                // Sorted by display text; Key is shown and Value, the feature location, is what
                // SiteMenuList_SelectedIndexChanged redirects to.
                SiteMenuList.DataSource = ddData.OrderBy(x => x.Key);
                SiteMenuList.DataTextField = "Key";
                SiteMenuList.DataValueField = "Value";
                SiteMenuList.DataBind();
            }
        }
    }
    #endregion

    #region SiteMenu Change
    protected void SiteMenuList_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Values are compared lowercased. Four known locations map to their start pages; anything
        // else is appended to the application root as is, so a value "x/y.aspx" goes to
        // ~/x/y.aspx.
        if (SiteMenuList.SelectedValue.ToLower() == "newreports/")
        {
            Response.Redirect("~/NewReports/Default.aspx");
        }
        else if (SiteMenuList.SelectedValue.ToLower() == "knowledgebase/")
        {
            Response.Redirect("~/knowledgebase/default.aspx");
        }
        else if (SiteMenuList.SelectedValue.ToLower() == "administration/")
        {
            Response.Redirect("~/administration/administration.aspx");
        }
        else if (SiteMenuList.SelectedValue.ToLower() == "ticketing/")
        {
            Response.Redirect("~/ticketing/_ticketing.aspx");
        }
        else
        {
            Response.Redirect("~/" + SiteMenuList.SelectedValue);
        }
    }
    #endregion

    #region Online Help
    protected void showHideHelp(object sender, EventArgs e)
    {
        String js;
        // The panel's visibility is the toggle state: a visible panel means this click closes it.
        if (onlineHelpPanel.Visible == true)
        {
            topicTitle.Text = "";
            topicContent.InnerHtml = "";
            onlineHelpPanel.Visible = false;
            // The script looks up the element by the id 'ctl00_helpUpdatePanel', which must match
            // the id ASP.NET renders for helpUpdatePanel, and collapses it to zero height at a low
            // z-index.
            js = "document.getElementById('ctl00_helpUpdatePanel').style.height = '0'; document.getElementById('ctl00_helpUpdatePanel').style.position = 'fixed'; document.getElementById('ctl00_helpUpdatePanel').style.right = '0'; document.getElementById('ctl00_helpUpdatePanel').style.zIndex = '99';";
            // Registered through ScriptManager against the update panel so it runs after a partial
            // postback; both branches use the key "jscript".
            ScriptManager.RegisterClientScriptBlock(helpUpdatePanel, typeof(UpdatePanel), "jscript", js, true);      
        }
        else
        {
            // Opens the help area to full height, fixed at the right edge and stacked above other
            // content.
            js = "document.getElementById('ctl00_helpUpdatePanel').style.height = '100%'; document.getElementById('ctl00_helpUpdatePanel').style.position = 'fixed'; document.getElementById('ctl00_helpUpdatePanel').style.right = '0'; document.getElementById('ctl00_helpUpdatePanel').style.zIndex = '9999';";
            ScriptManager.RegisterClientScriptBlock(helpUpdatePanel, typeof(UpdatePanel), "jscript", js, true);      
            onlineHelpPanel.Visible = true;
            // Filled after the panel is made visible so the title and body render in it.
            setTopicData();
        }
    }
    private void setTopicData()
    {
        // The topic key comes from the runtime page class name with underscores turned into dots;
        // a compiled page class named knowledgebase_default_aspx gives knowledgebase.default.aspx,
        // which the branch below turns into "knowledgebase".
        String topicKey = Page.GetType().Name.Replace("_", ".");
        if (topicKey.ToLower().Equals("eventlogdisplay.aspx"))
        {
            topicKey = "eventlog.aspx";
        }
        else if (topicKey.ToLower().Contains("newreports"))
        {
            topicKey = "newreports";
        }
        else if (topicKey.ToLower().Contains("knowledgebase"))
        {
            topicKey = "knowledgebase";
        }
        // An empty OnlineHelpTxts shows the resource error text; otherwise the topic key is looked
        // up directly, with Value1 as the heading and Value2 as body HTML.
        if (Globals.OnlineHelpTxts.Count > 0)
        {
            var heading = Globals.OnlineHelpTxts[topicKey].Value1;
            var part2 = Globals.OnlineHelpTxts[topicKey].Value2;
            // The label receives raw HTML, so the heading is wrapped in an h2 here.
            topicTitle.Text = "<h2 class='divHelpTopicTitle' style='padding: 0px; margin: 0px;'>" + heading + "</h2>";
            topicContent.InnerHtml = part2 + "<br//><br//>";
        }
        else
        {
            topicTitle.Text = "";
            topicContent.InnerHtml = "<b>" + Resources.SMResources.OnlineHelpError + "</b>";
        }
    }
    #endregion

    #region Logout
    protected void btnLogout_Click(object sender, EventArgs e)
    {
        // The list with all allowed features is saved on Application: User + list
        // -> remove user from the list
        Application.Lock();
        ((Dictionary<string, string>)Application["Users"]).Remove(UserDetails.GetCurrentUserName());
        // Unlocked before the redirect, because Response.Redirect ends the response and any code
        // after it would not run.
        Application.UnLock();

        // Sent to SessionEnd.aspx only after the user's entry is removed from the shared list.
        Response.Redirect("~/SessionEnd.aspx?ps=23");
    }
    #endregion e
    #region Start Page
    protected void btnHome_OnClick(object sender, EventArgs e)
    {
        String loginName = UserDetails.GetCurrentUserName();
        // A positive start page is a PK_Feature id; zero or less falls back to the user's rights
        // group.
        int startpage = UserDetails.GetStartPage(loginName);
        if (startpage > 0)
        {
            String functionLoc = String.Empty;
            using (SqlConnection con = new SqlConnection(Globals.ConnString))
            {
                // The parameterized query returns the feature's location, or null when no row
                // matches; in that case nothing is redirected and the page simply re-renders.
                SqlCommand command = new SqlCommand("SELECT feature_location from SMFeatures WHERE PK_Feature = @startpage", con);
                command.Parameters.AddWithValue("@startpage", startpage);
                con.Open();
                Object obj = command.ExecuteScalar();
                con.Close();
                if (obj != null)
                {
                    Page page;
                    // Administration and ticketing are opened by client script setting
                    // window.parent.location. The relative path depends on whether the current
                    // page already lives under that folder: from a page under administration the
                    // target is administration.aspx, from elsewhere it is
                    // administration/administration.aspx.
                    if (obj.ToString() == "administration/")
                    {
                        page = HttpContext.Current.Handler as Page;
                        if (page.AppRelativeVirtualPath.Contains("administration"))
                        {
                            page.ClientScript.RegisterClientScriptBlock(typeof(string), "Redirect",
                                               "window.parent.location='administration.aspx';", true);
                        }
                        else
                        {
                            page.ClientScript.RegisterClientScriptBlock(typeof(string), "Redirect",
                                                               "window.parent.location='administration/administration.aspx';", true);
                        }
                    }
                    else if (obj.ToString() == "ticketing/")
                    {
                        // Same rule as administration: _ticketing.aspx from inside the ticketing
                        // folder, ticketing/_ticketing.aspx from elsewhere.
                        page = HttpContext.Current.Handler as Page;
                        if (page.AppRelativeVirtualPath.Contains("ticketing"))
                        {
                            page.ClientScript.RegisterClientScriptBlock(typeof(string), "Redirect",
                                               "window.parent.location='_ticketing.aspx';", true);
                        }
                        else
                        {
                            page.ClientScript.RegisterClientScriptBlock(typeof(string), "Redirect",
                                                               "window.parent.location='ticketing/_ticketing.aspx';", true);
                        }
                    }
                    else
                    { 
                        // Any other location is a server-side redirect relative to the application
                        // root.
                        functionLoc = obj.ToString();
                        Response.Redirect("~/" + functionLoc);
                    }
                }
            }
        }
        else
        {
            // Show the user the first allowed feature based on the value 3 in SMDefActiveRights  
            String group = UserDetails.GetRightsGroup(loginName);
            List<string> list = new List<string>();
            // The rights group is a comma-separated list of feature ids; Split yields at least one
            // element, so an empty group gives a single empty id.
            String[] split = group.Split(',');
            foreach (String item in split)
            {
                list.Add(item);
            }
            // A group that contains the id "3" goes to the site's default page.
            if (list.Contains("3"))
            {
                Response.Redirect("~/default.aspx");
            }
            else
            {
                String functionLoc = String.Empty;
                // Otherwise the first id in the group, in its listed order, is used as the start
                // feature.
                var defaultItem = list[0];
                using (SqlConnection con = new SqlConnection(Globals.ConnString))
                {
                    SqlCommand command = new SqlCommand("SELECT feature_location from SMFeatures WHERE PK_Feature = @startpage", con);
                    command.Parameters.AddWithValue("@startpage", defaultItem);
                    con.Open();
                    Object obj = command.ExecuteScalar();
                    con.Close();
                    functionLoc = obj.ToString();
                    // Redirecting inside the using block still disposes the connection, since the
                    // block's cleanup runs as the response ends.
                    Response.Redirect("~/" + functionLoc);
                }
            }
        }
    }     
    #endregion
}
