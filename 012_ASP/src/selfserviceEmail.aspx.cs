/*
 * Lets an administrator view and change the email settings held by EmailClient, and export or
 * update Active Directory user data as CSV. Each change handler follows the same pattern: create
 * an EmailClient, Load the stored settings, change one field from a control, then Save. Because of
 * this, each event persists on its own and does not depend on earlier postbacks. Page_Load fills
 * the controls on the first request only; later postbacks rely on view state. The static web
 * methods are called from client script and change the same stored settings without any page
 * state. A CSV exported by btnDownloadADUsers_Click can be edited and uploaded again, because its
 * WINDOWS LOGIN and LOCATION headers match the lower-cased column names that UpdateADUserLocations
 * looks up.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using System.Security.Authentication;
using System.IO;
using System.DirectoryServices;
using static PortalExtensions;
using GarlaVoDirectory;
using System.Web.Services;
using System.DirectoryServices.AccountManagement;

/// <summary>
/// Implementing IRequiresSessionState gives each request to this page read and write access to
/// session state.
/// </summary>
public class Administration_selfserviceEmail : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState {
    protected HtmlHead Head1;
    protected ScriptManager ScriptManager1;
    protected Literal literalPageSubTitle;
    protected Literal litEmailNotConfigured;
    protected Label Label1;
    protected DropDownList ddlEmailSite;
    protected UpdatePanel upEmailSite;
    protected Panel panelEmail;
    protected DropDownList ddlDefaultLocation;
    protected UpdatePanel upDefaultLocation;
    protected Panel pnlDefaultLocation;
    protected Label Label4;
    protected DropDownList ddlEmailEvent;
    protected UpdatePanel upEmailSettings;
    protected Panel panelEmailSettings;
    protected Label lblAllowAttachments;
    protected HtmlButton Button1;
    protected HtmlButton Button2;
    /// <summary>
    /// Holds "1" or "0", copied from the stored allowAttachments flag, so that client script can
    /// show the current attachment choice.
    /// </summary>
    protected HiddenField hdnAllowAttachment;
    protected Label Label2;
    protected DropDownList ddlEmailPollingInterval;
    protected Button btnUpdatePollingInterval;
    protected UpdatePanel UpdatePanel1;
    protected Label Label3;
    protected DropDownList ddlADGroups;
    protected Button btnDownloadADUsers;
    protected Label Label5;
    protected Button btnOpenADModal;
    protected Panel panelEmailAD;
    protected Panel panelSelfServiceEmail;
    protected Label Label6;
    /// <summary>
    /// Its InnerHtml is replaced with the anchor list built by PopulateADGroupList, one anchor per
    /// directory group.
    /// </summary>
    protected HtmlGenericControl adgroupaccess;
    protected Label Label7;
    protected Label lblEmailWarning;
    protected TextBox txtEmailDomainException;
    protected Button btnAddEmailDomainException;
    protected ListBox lbEmailDomainExceptions;
    protected Button btnRemoveEmailDomainException;
    protected UpdatePanel upEmailExcpetions;
    protected Label Label8;
    protected TextBox txtLegalMessage;
    protected Button btnSaveLegalMessage;
    protected ListBox lbLegalMessages;
    protected ListView lbLegalMessage2;
    protected Button btnRemoveLegalMessage;
    protected UpdatePanel upServerMessage;
    protected HiddenField hdnGroupList;
    protected GridView grdEmailFeedback;
    protected Button hdnBtn5;
    protected AjaxControlToolkit.ModalPopupExtender mpeChangesSaved;
    protected UpdatePanel upChangesSaved;
    protected Label Label31;
    protected Button btnChangedSavedOK;
    protected Panel PanelChangesSaved;
    protected FileUpload fuUploadLocations;
    protected TextBox txtADUsername;
    protected TextBox txtADPassword;
    protected Button btnUploadADLocations;
    protected HtmlForm form1;

    /// <summary>
    /// Casts the request's profile to the generated profile type so that code-behind can read typed
    /// profile properties.
    /// </summary>
    protected DefaultProfile Profile {
        get { return (DefaultProfile)Context.Profile; }
    }
    protected ASP.global_asax ApplicationInstance {
        get { return (ASP.global_asax)Context.ApplicationInstance; }
    }

    /// <summary>
    /// Controls are filled on the first GET only, so postbacks keep the user's current selections.
    /// When no email server is configured, the settings panel is disabled, but the feedback grid is
    /// still filled.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e) {
        if (!Page.IsPostBack) {
            if (EmailServer.ServerConfigured) {
                this.PopulateEmailSettings();
                this.LoadGroupAccess();
            } else {
                this.panelSelfServiceEmail.Enabled = false;
                this.litEmailNotConfigured.Text = "<div class='alert alert-danger'>Email Not Configured</div>";
            }
            this.PopulateFeedback();
        }
    }

    protected void PopulateFeedback() {
        List<EmailClient.Feedback> lstFeedback = new List<EmailClient.Feedback>();
        // Load is an extension on the list that fills it from the arguments given. Its results are
        // bound to the grid unchanged.
        lstFeedback.Load(30, DateTime.Now.Date, DateTime.UtcNow);
        grdEmailFeedback.DataSource = lstFeedback;
        grdEmailFeedback.DataBind();
    }

    /// <summary>
    /// Each section resets its control before selecting the stored value, so that a second call
    /// does not leave two selected items or duplicated entries.
    /// </summary>
    protected void PopulateEmailSettings() {
        EmailClient client = new EmailClient();
        client.Load();
        //email polling interval
        this.ddlEmailPollingInterval.ClearSelection();
        // If the stored interval is not among the preset choices, it is added as a new item and
        // selected. For example, a stored 7 with presets 1, 5 and 10 adds "7" at the end of the
        // list.
        if (client.pollingInterval != null && this.ddlEmailPollingInterval.Items.FindByText(client.pollingInterval.ToString()) != null) {
            ddlEmailPollingInterval.Items.FindByText(client.pollingInterval.ToString()).Selected = true;
        } else {
            this.ddlEmailPollingInterval.Items.Add(client.pollingInterval.ToString());
            this.ddlEmailPollingInterval.Items.FindByText(client.pollingInterval.ToString()).Selected = true;
        }

        //email event
        List<SMEvent> Events = new List<SMEvent>();
        Events = SMEvent.LoadAllEvents();
        this.ddlEmailEvent.Items.Clear();
        this.ddlEmailEvent.DataSource = Events.OrderBy(o => o.EventName).ToList();
        this.ddlEmailEvent.DataTextField = "EventName";
        this.ddlEmailEvent.DataValueField = "Event_ID";
        this.ddlEmailEvent.DataBind();
        // The "..." item with an empty value stands for no choice. Handlers test for that empty
        // value before they parse or save anything.
        this.ddlEmailEvent.Items.Insert(0, new ListItem("...", ""));
        this.ddlEmailEvent.ClearSelection();
        // This expects the stored event ID to be one of the loaded events, because FindByValue
        // returns null when no item has that value.
        if (client.defaultEventID != null) ddlEmailEvent.Items.FindByValue(client.defaultEventID.ToString()).Selected = true; else this.ddlEmailEvent.Items.FindByText("...").Selected = true;

        //email site
        System.Collections.Generic.List<Guid> siteIds = SMSite.GetSiteIDs();
        Dictionary<string, string> sites = new Dictionary<string, string>();
        // Keying by site name drops sites that share a name. For two sites both called "Main",
        // only the first ID returned is listed.
        foreach (Guid siteId in siteIds) {
            if (!sites.ContainsKey(SMSite.GetSiteName(siteId))) sites.Add(SMSite.GetSiteName(siteId), siteId.ToString());
        }

        this.ddlEmailSite.Items.Clear();
        this.ddlEmailSite.DataSource = sites.OrderBy(o => o.Key).ToList();
        this.ddlEmailSite.DataTextField = "Key";
        this.ddlEmailSite.DataValueField = "Value";
        this.ddlEmailSite.DataBind();
        this.ddlEmailSite.Items.Insert(0, new ListItem("...", ""));
        this.ddlEmailSite.ClearSelection();
        if (client.defaultSiteID != null) ddlEmailSite.Items.FindByValue(client.defaultSiteID.ToString()).Selected = true; else this.ddlEmailSite.Items.FindByText("...").Selected = true;

        //allow attachments
        if (client.allowAttachments) this.hdnAllowAttachment.Value = "1"; else this.hdnAllowAttachment.Value = "0";

        //default location
        this.ddlDefaultLocation.Items.Clear();
        // Locations belong to a site, so this list stays at just "..." until a default site has
        // been saved.
        if (client.defaultSiteID != null) {
            Dictionary<string, string> locations = Utility.LoadAllLocations(client.defaultSiteID.ToString());
            this.ddlDefaultLocation.DataSource = locations.OrderBy(o => o.Key).ToList();
            this.ddlDefaultLocation.DataTextField = "key";
            this.ddlDefaultLocation.DataValueField = "value";
            this.ddlDefaultLocation.DataBind();
        }
        this.ddlDefaultLocation.Items.Insert(0, new ListItem("...", ""));
        this.ddlDefaultLocation.ClearSelection();
        if (client.defaultLocationID != null) ddlDefaultLocation.Items.FindByValue(client.defaultLocationID.ToString()).Selected = true; else this.ddlDefaultLocation.Items.FindByText("...").Selected = true;

        //ad groups
        if (DirectoryServicesHelper.inDirectory()) {
            List<string> allowedGroupNames = new List<string>();
            // The group search starts at the configured LDAP domain and walks the whole subtree.
            // PageSize 1000 makes the server return results in pages, so results beyond the
            // server's size limit are still received.
            DirectoryEntry searchroot = new DirectoryEntry("LDAP://" + DirectoryServicesHelper.GetSetting(DirectoryServicesHelper.Settings.ldapdomain));
            DirectorySearcher search = new DirectorySearcher(searchroot);
            try {
                search.PageSize = 1000;
                search.SearchScope = System.DirectoryServices.SearchScope.Subtree;
                search.ReferralChasing = System.DirectoryServices.ReferralChasingOption.All;
                search.Filter = "(&(ObjectClass=group))";
                SearchResultCollection results = search.FindAll();
                foreach (System.DirectoryServices.SearchResult r in results) {
                    DirectoryEntry de = r.GetDirectoryEntry();
                    // DirectoryEntry.Name is the relative name, such as "CN=Sales", so dropping
                    // the first three characters leaves "Sales". Names already in the list are
                    // skipped before the list is sorted.
                    string groupname = de.Name.Substring(3, de.Name.Length - 3);
                    if (!allowedGroupNames.Contains(groupname))
                        allowedGroupNames.Add(groupname);
                }
            } finally {
                if (search != null) search.Dispose();
            }
            allowedGroupNames = allowedGroupNames.OrderBy(q => q).ToList();
            this.ddlADGroups.Items.Clear();
            this.ddlADGroups.DataSource = allowedGroupNames;
            this.ddlADGroups.DataBind();
            // Choosing "..." here makes the download export every person object instead of one
            // group's members.
            this.ddlADGroups.Items.Insert(0, new ListItem("...", ""));

        }

        //message footer
        this.PopulateServerMessageList(client.servermessages);

        //domain exceptions
        this.PopulateDomainExceptionList(client.domainExceptions);
    }

    /// <summary>
    /// Saves only the selected polling interval. The value is saved only when the selected item's
    /// value parses as an integer.
    /// </summary>
    protected void btnRestartService_Click(object sender, EventArgs e) {
        EmailClient client = new EmailClient();
        client.Load();

        //polling interval
        int q;
        string interval = ddlEmailPollingInterval.SelectedItem.Value;
        bool result = int.TryParse(interval, out q);
        if (result) client.pollingInterval = q;

        client.Save();
    }

    /// <summary>
    /// Saves the interval together with the site's base URL and then restarts the service. Both are
    /// read from this request.
    /// </summary>
    protected void btnUpdatePollingInterval_Click(object sender, EventArgs e) {
        EmailClient client = new EmailClient();
        client.Load();

        //polling interval
        int q;
        string interval = this.ddlEmailPollingInterval.SelectedItem.Value;
        bool result = int.TryParse(interval, out q);
        if (result) client.pollingInterval = q;

        //base url
        string burl = Request.Url.Scheme + "://" + Request.Url.Authority + Request.ApplicationPath.TrimEnd('/') + '/';
        client.baseurl = burl;

        client.Save();

        // restart service
        ServiceUtility.RestartService("Site Manager Service", 4000);

        //show saved changes
        this.mpeChangesSaved.Show();
        // The popup lives in its own UpdatePanel, which is refreshed explicitly so that Show takes
        // effect during a partial postback.
        this.upChangesSaved.Update();
    }

    protected void ddlEmailEvent_SelectedIndexChanged(object sender, EventArgs e) {
        EmailClient client = new EmailClient();
        client.Load();

        //email event
        int q;
        // The "..." item has an empty value that fails TryParse. Choosing it therefore leaves the
        // stored default event unchanged instead of clearing it.
        string evnt = ddlEmailEvent.SelectedItem.Value;
        bool result = int.TryParse(evnt, out q);
        if (result) client.defaultEventID = q;

        client.Save();

        //show saved changes
        this.mpeChangesSaved.Show();
    }

    /// <summary>
    /// Builds a CSV with one line per user. Each present attribute is written quoted with a comma
    /// after it, and a missing one is written as a bare comma. The groups column is a single quoted
    /// field, and the line ends with CRLF.
    /// </summary>
    protected void btnDownloadADUsers_Click(object sender, EventArgs e) {
        StringBuilder sb = new StringBuilder();
        sb.Append("DISPLAYNAME, EMAIL, WINDOWS LOGIN, TELEPHONE NUMBER, LOCATION, GROUPS");
        sb.Append("\r\n"); //header

        if (DirectoryServicesHelper.inDirectory()) {
            try {
                DirectoryEntry searchroot = new DirectoryEntry("LDAP://" + DirectoryServicesHelper.GetSetting(DirectoryServicesHelper.Settings.ldapdomain));
                // A selected domain, when set, replaces the configured domain as the search root
                // for the all-persons export.
                if (Globals.SelectedDomain != null) searchroot = new DirectoryEntry("LDAP://" + Globals.SelectedDomain);
                using (DirectorySearcher search = new DirectorySearcher(searchroot)) {
                    search.PageSize = 1000;
                    search.SearchScope = System.DirectoryServices.SearchScope.Subtree;
                    search.ReferralChasing = System.DirectoryServices.ReferralChasingOption.All;

                    string groupname = ddlADGroups.SelectedItem.Text;

                    // "..." exports every person object under the root. Any other choice exports
                    // the members of the named group.
                    if (groupname == "...") {
                        search.Filter = "(&(ObjectClass=person))";
                        System.DirectoryServices.SearchResultCollection results = search.FindAll();
                        foreach (System.DirectoryServices.SearchResult r in results) {
                            DirectoryEntry de = r.GetDirectoryEntry();
                            if (de.Properties.Contains("displayname") && de.Properties["displayname"].Value != null) {
                                sb.Append("\"" + de.Properties["displayname"].Value.ToString() + "\",");
                            } else {
                                sb.Append(",");
                            }

                            if (de.Properties.Contains("mail") && de.Properties["mail"].Value != null) {
                                sb.Append("\"" + de.Properties["mail"].Value.ToString() + "\",");
                            } else {
                                sb.Append(",");
                            }

                            if (de.Properties.Contains("samaccountname") && de.Properties["samaccountname"].Value != null) {
                                sb.Append("\"" + de.Properties["samaccountname"].Value.ToString() + "\",");
                            } else {
                                sb.Append(",");
                            }

                            if (de.Properties.Contains("telephoneNumber") && de.Properties["telephoneNumber"].Value != null) {
                                sb.Append("\"" + de.Properties["telephoneNumber"].Value.ToString() + "\",");
                            } else {
                                sb.Append(",");
                            }

                            if (de.Properties.Contains("physicalDeliveryOfficeName") && de.Properties["physicalDeliveryOfficeName"].Value != null) {
                                sb.Append("\"" + de.Properties["physicalDeliveryOfficeName"].Value.ToString() + "\",");
                            } else {
                                sb.Append(",");
                            }

                            if (de.Properties.Contains("memberOf")) {
                                sb.Append("\"");
                                foreach (Object mem in de.Properties["memberOf"]) {
                                    Object myValue = mem;
                                    String memberName = myValue.ToString();

                                    // memberOf values are distinguished names, and only the part
                                    // before the first comma is kept. For example,
                                    // "CN=Sales,OU=Groups" becomes "CN=Sales", so the group field
                                    // reads "CN=Sales,CN=Staff," inside its quotes.
                                    if (memberName.Contains(",")) memberName = memberName.Substring(0, myValue.ToString().IndexOf(","));

                                    sb.Append(memberName + ",");
                                }
                                sb.Append("\"");
                            } else {
                                sb.Append(",");
                            }

                            sb.Append("\r\n");
                        }

                    } else {
                        // The group is looked up in the configured LDAP domain. GetMembers(true)
                        // also returns members of nested groups.
                        using (PrincipalContext context = new PrincipalContext(ContextType.Domain, DirectoryServicesHelper.GetSetting(DirectoryServicesHelper.Settings.ldapdomain))) {
                            using (GroupPrincipal grp = GroupPrincipal.FindByIdentity(context, groupname)) {
                                if (grp != null) {
                                    PrincipalSearchResult<Principal> mem = grp.GetMembers(true);
                                    foreach (Principal members in mem) {
                                        // Each principal's underlying DirectoryEntry supplies the
                                        // same attributes and the same column layout as the
                                        // all-persons branch.
                                        DirectoryEntry de = members.GetUnderlyingObject() as DirectoryEntry;

                                        if (de.Properties.Contains("displayname") && de.Properties["displayname"].Value != null) {
                                            sb.Append("\"" + de.Properties["displayname"].Value.ToString() + "\",");
                                        } else {
                                            sb.Append(",");
                                        }

                                        if (de.Properties.Contains("mail") && de.Properties["mail"].Value != null) {
                                            sb.Append("\"" + de.Properties["mail"].Value.ToString() + "\",");
                                        } else {
                                            sb.Append(",");
                                        }

                                        if (de.Properties.Contains("samaccountname") && de.Properties["samaccountname"].Value != null) {
                                            sb.Append("\"" + de.Properties["samaccountname"].Value.ToString() + "\",");
                                        } else {
                                            sb.Append(",");
                                        }

                                        if (de.Properties.Contains("telephoneNumber") && de.Properties["telephoneNumber"].Value != null) {
                                            sb.Append("\"" + de.Properties["telephoneNumber"].Value.ToString() + "\",");
                                        } else {
                                            sb.Append(",");
                                        }

                                        if (de.Properties.Contains("physicalDeliveryOfficeName") && de.Properties["physicalDeliveryOfficeName"].Value != null) {
                                            sb.Append("\"" + de.Properties["physicalDeliveryOfficeName"].Value.ToString() + "\",");
                                        } else {
                                            sb.Append(",");
                                        }

                                        if (de.Properties.Contains("memberOf")) {
                                            sb.Append("\"");
                                            foreach (Object mem2 in de.Properties["memberOf"]) {
                                                Object myValue = mem2;
                                                String memberName = myValue.ToString();

                                                if (memberName.Contains(",")) memberName = memberName.Substring(0, myValue.ToString().IndexOf(","));

                                                sb.Append(memberName + ",");
                                            }
                                            sb.Append("\"");
                                        } else {
                                            sb.Append(",");
                                        }

                                        sb.Append("\r\n");
                                    }
                                }
                            }
                        }
                    }
                }
            } catch (System.DirectoryServices.ActiveDirectory.ActiveDirectoryOperationException) {
                //could not connect
            }
        }
        // Response is cleared fully so that no page markup mixes with the CSV. Response.End stops
        // page processing once the file has been flushed.
        Response.Clear();
        Response.ClearContent();
        Response.ClearHeaders();
        Response.Buffer = true;
        Response.AppendHeader("content-disposition", "attachment;filename=adusers.csv");
        Response.Charset = "";
        Response.ContentType = "text/csv";
        Response.Output.Write(sb.ToString());
        Response.Flush();
        Response.End();
    }

    /// <summary>
    /// Accepts only a file whose extension is exactly ".csv", and the comparison is case-sensitive,
    /// so "users.CSV" is rejected. The file is saved over any earlier upload at a fixed path and
    /// then applied using the typed AD credentials.
    /// </summary>
    protected void btnUploadADLocations_Click(object sender, EventArgs e) {
        if (fuUploadLocations.HasFile) {
            string FileName = fuUploadLocations.FileName;
            string Extension = Path.GetExtension(FileName);
            string message = string.Empty;
            if (Extension != ".csv") {
                message = Resources.SMResources.Admin_Asset_InvalidFileFormat;
            } else {

                bool result = false;
                try {
                    // The upload folder is created on first use. An IOException while saving is
                    // logged, and the directory update is then skipped.
                    if (!Directory.Exists(HttpContext.Current.Server.MapPath("~\\administration\\upload\\"))) Directory.CreateDirectory(HttpContext.Current.Server.MapPath("~\\administration\\upload\\"));
                    fuUploadLocations.SaveAs(HttpContext.Current.Server.MapPath("~\\administration\\upload\\adusers.csv"));
                    result = true;
                } catch (IOException ex) { message = ex.Message; result = false; Globals.writeToSysLog(ex.Message); }
                fuUploadLocations.Dispose();

                if (result == true) {
                    message = Resources.SMResources.Admin_Asset_File_Uploaded;
                    UpdateADUserLocations(HttpContext.Current.Server.MapPath("~\\administration\\upload\\adusers.csv"), txtADUsername.Text, txtADPassword.Text);
                }
            }
        }
    }

    /// <summary>
    /// Loads the whole CSV into a DataTable first, then updates the directory row by row. The first
    /// record supplies the column names, lower-cased and trimmed, so a header of " WINDOWS LOGIN"
    /// matches "windows login".
    /// </summary>
    private static void UpdateADUserLocations(string path, string username, string password) {
        Kent.Boogaart.KBCsv.CsvReader reader = new Kent.Boogaart.KBCsv.CsvReader(path);
        string[] columns = reader.ReadDataRecordAsStrings();
        int columnQty = columns.GetLength(0);

        DataTable dt = new DataTable();
        for (int i = 0; i < columnQty; i++) dt.Columns.Add(columns[i].ToLower().Trim(), typeof(string));

        while ((columns = reader.ReadDataRecordAsStrings()) != null) {
            DataRow row = dt.NewRow();
            // Only as many fields as the header has columns are copied, so extra trailing fields
            // on a row are ignored.
            for (int j = 0; j < columnQty; j++) row[j] = columns[j];
            dt.Rows.Add(row);
        }
        reader.Close();

        int processed = 0;

        if (DirectoryServicesHelper.inDirectory()) {
            try {
                // Binds with the credentials supplied by the user, with Secure authentication, so
                // that the writes are made under that account.
                DirectoryEntry searchroot = new DirectoryEntry("LDAP://" + DirectoryServicesHelper.GetSetting(DirectoryServicesHelper.Settings.ldapdomain), username, password, AuthenticationTypes.Secure); ;
                for (int i = 0; i < dt.Rows.Count; i++) {
                    // A new searcher is made for each row, and each row's search and commit errors
                    // are logged without stopping the remaining rows.
                    using (DirectorySearcher dssearch = new DirectorySearcher(searchroot)) {
                        try {
                            dssearch.SearchScope = System.DirectoryServices.SearchScope.Subtree;
                            dssearch.ReferralChasing = ReferralChasingOption.All;
                            dssearch.PropertiesToLoad.Add("cn");
                            dssearch.PropertiesToLoad.Add("sAMAccountName");
                            dssearch.PropertiesToLoad.Add("physicalDeliveryOfficeName");
                            // Quotes are removed and the login is escaped before it is placed in
                            // the filter. For example, "j(smith)" becomes "j\28smith\29", so it is
                            // matched as literal text.
                            dssearch.Filter = "(&(ObjectClass=person)(sAMAccountName=" + EscapeLdapFilterValue(dt.Rows[i]["windows login"].ToString().Replace("\"", "")) + "))";
                            try {
                                SearchResultCollection results = dssearch.FindAll();
                                foreach (SearchResult result in results) {
                                    DirectoryEntry de = result.GetDirectoryEntry();
                                    string location = dt.Rows[i]["location"].ToString().Replace("\"", "");
                                    // An empty location leaves the account's office attribute
                                    // untouched instead of clearing it.
                                    if (location != string.Empty) {
                                        de.Properties["physicalDeliveryOfficeName"].Value = location;
                                        try {
                                            de.CommitChanges();
                                            // Counts only the commits that succeeded. A failed
                                            // commit is logged and the loop moves on to the next
                                            // match.
                                            processed++;
                                        } catch (Exception e) {
                                            Globals.writeToSysLog(e.Message);
                                        } finally {
                                            // Mono's LDAP client closes a signed-in connection's stream before it stops the
                                            // connection's reader thread, which ends the whole server if it reads again; it is
                                            // given the moment to get back to its blocking read first.
                                            System.Threading.Thread.Sleep(20);
                                            de.Close();
                                        }
                                    }
                                }
                            } catch (Exception exception) {
                                Globals.writeToSysLog(exception.Message);
                            }
                        } finally {
                            if (dssearch != null) dssearch.Dispose();
                        }
                    }
                }
            } catch (System.DirectoryServices.ActiveDirectory.ActiveDirectoryOperationException e) {
                Globals.writeToSysLog(e.Message);
            }
        }
    }

    /// <summary>
    /// Replaces the five characters that are special in LDAP filter values with a backslash and two
    /// hex digits. For example, "a*b" becomes "a\2ab". All other characters pass through unchanged.
    /// </summary>
    private static string EscapeLdapFilterValue(string value) {
        StringBuilder escaped = new StringBuilder();
        foreach (char ch in value) {
            switch (ch) {
                case '\\': escaped.Append("\\5c"); break;
                case '*': escaped.Append("\\2a"); break;
                case '(': escaped.Append("\\28"); break;
                case ')': escaped.Append("\\29"); break;
                case '\0': escaped.Append("\\00"); break;
                default: escaped.Append(ch); break;
            }
        }
        return escaped.ToString();
    }

    /// <summary>
    /// Reads only the first record of the uploaded file at the fixed upload path and returns it as
    /// a single-element list of header names.
    /// </summary>
    private static List<string[]> getUserColumnNames(string filename) {
        string csvPath = HttpContext.Current.Server.MapPath("~\\administration\\upload\\adusers.csv");
        Kent.Boogaart.KBCsv.CsvReader reader = new Kent.Boogaart.KBCsv.CsvReader(csvPath);
        string[] columns = reader.ReadDataRecordAsStrings();
        List<string[]> output = new List<string[]>();
        output.Add(columns);
        reader.Close();
        return output;
    }

    /// <summary>
    /// A valid site ID is saved and the default location is cleared, because locations belong to a
    /// site. Choosing "..." (empty) fails ValidateGuid, so the stored site stays as it was, while
    /// the location list is reduced to "...".
    /// </summary>
    protected void ddlEmailSite_SelectedIndexChanged(object sender, EventArgs e) {
        EmailClient client = new EmailClient();
        client.Load();

        //email site
        string siteid = this.ddlEmailSite.SelectedItem.Value;
        if (ValidateGuid(siteid)) {
            client.defaultSiteID = new Guid(siteid);
            client.defaultLocationID = null;
        }

        client.Save();

        //default locations
        this.LoadLocations(siteid);

        //show saved changes
        this.mpeChangesSaved.Show();
    }

    /// <summary>
    /// Rebuilds the location list for a site ID, or only "..." when the ID is null or empty. The
    /// UpdatePanel is refreshed so that the list changes during an asynchronous postback.
    /// </summary>
    protected void LoadLocations(string siteid) {
        this.ddlDefaultLocation.Items.Clear();
        if (siteid != null && siteid != string.Empty) {
            Dictionary<string, string> locations = Utility.LoadAllLocations(siteid);
            this.ddlDefaultLocation.DataSource = locations.OrderBy(o => o.Key).ToList();
            this.ddlDefaultLocation.DataTextField = "key";
            this.ddlDefaultLocation.DataValueField = "value";
            this.ddlDefaultLocation.DataBind();
        }
        this.ddlDefaultLocation.Items.Insert(0, new ListItem("...", ""));
        this.ddlDefaultLocation.ClearSelection();
        this.upDefaultLocation.Update();
    }

    /// <summary>
    /// The Guid constructor throws on empty, null or malformed text, and any exception becomes
    /// false. For example, "" and "abc" return false, while a 32-hex-digit string returns true.
    /// </summary>
    private static bool ValidateGuid(string input) {
        try { Guid guid = new Guid(input); } catch { return false; }
        return true;
    }

    /// <summary>
    /// The group-access list is built only when the directory type setting is "1".
    /// </summary>
    protected void LoadGroupAccess() {
        if (DirectoryServicesHelper.inDirectory()) {
            List<string> allowedGroupNames = new List<string>();
            if (DirectoryServicesHelper.GetDirectoryType() == "1") this.PopulateADGroupList(allowedGroupNames);
        }
    }

    /// <summary>
    /// Lists every directory group as an anchor. Groups whose display name appears in the stored
    /// allowedDomains get the "active" class, and client script later sends the chosen set to
    /// SaveGroupAccess.
    /// </summary>
    protected void PopulateADGroupList(List<string> allowedGroupNames) {
        EmailClient client = new EmailClient();
        client.Load();

        StringBuilder sb = new StringBuilder();

        List<string> groups = new List<string>();
        if (DirectoryServicesHelper.inDirectory()) {
            try {
                DirectoryEntry searchroot = new DirectoryEntry("LDAP://" + DirectoryServicesHelper.GetSetting(DirectoryServicesHelper.Settings.ldapdomain));
                // As in the export, a selected domain replaces the configured domain as the search
                // root.
                if (Globals.SelectedDomain != null) searchroot = new DirectoryEntry("LDAP://" + Globals.SelectedDomain);
                using (DirectorySearcher search = new DirectorySearcher(searchroot)) {
                    search.SearchScope = System.DirectoryServices.SearchScope.Subtree;
                    search.ReferralChasing = System.DirectoryServices.ReferralChasingOption.All;
                    search.Filter = "(&(ObjectClass=group))";
                    try {
                        System.DirectoryServices.SearchResultCollection results = search.FindAll();

                        foreach (System.DirectoryServices.SearchResult r in results) {
                            DirectoryEntry de = r.GetDirectoryEntry();
                            if (!string.IsNullOrEmpty(de.Name)) {
                                string groupname = GarlaVoDirectory.ActiveDirectoryHelper.ConvertGroupPathAndNameIntoDisplayName(de.Name, de.Path);
                                groups.Add(groupname);
                            }
                        }
                    } catch { }
                }
                groups.Sort();
                foreach (string s in groups) {
                    if (client.allowedDomains.Any(g => g == s)) {
                        // Each name is HTML-encoded both in the data-group attribute and in the
                        // link text, so names containing quotes or angle brackets cannot break the
                        // markup.
                        sb.Append("<a href='#adgroupaccess' class='list-group-item active' data-group='" + HttpUtility.HtmlEncode(s) + "'>" + HttpUtility.HtmlEncode(s) + "</a>");
                    } else {
                        sb.Append("<a href='#adgroupaccess' class='list-group-item' data-group='" + HttpUtility.HtmlEncode(s) + "'>" + HttpUtility.HtmlEncode(s) + "</a>");
                    }
                }
            } catch (System.DirectoryServices.ActiveDirectory.ActiveDirectoryOperationException) {
                //could not connect
            }
        }
        this.adgroupaccess.InnerHtml = sb.ToString();
    }

    /// <summary>
    /// Rebuilds the list box from the stored exception list in the stored order and refreshes its
    /// UpdatePanel.
    /// </summary>
    protected void PopulateDomainExceptionList(List<string> lst) {
        this.lbEmailDomainExceptions.Items.Clear();

        ListItem item;
        foreach (string s in lst) {
            item = new ListItem(s);
            item.Attributes.Add("class", "");
            this.lbEmailDomainExceptions.Items.Add(item);
        }
        this.upEmailExcpetions.Update();
    }

    /// <summary>
    /// Messages are stored HTML-encoded and decoded here for display. For example, a stored "A
    /// &amp;amp; B" is shown as "A &amp; B".
    /// </summary>
    protected void PopulateServerMessageList(List<string> lst) {
        this.lbLegalMessages.Items.Clear();

        ListItem item;
        foreach (string s in lst) {
            item = new ListItem(HttpUtility.HtmlDecode(s));
            // ListItem attributes are not kept in view state, so the class is set again every time
            // the list is rebuilt.
            item.Attributes.Add("class", "list-group-item");
            this.lbLegalMessages.Items.Add(item);
        }
        this.upServerMessage.Update();
    }

    /// <summary>
    /// Called from client script with group names joined by '|'. Empty pieces are dropped, so
    /// "A||B|" saves ["A", "B"]. The result replaces the whole stored list.
    /// </summary>
    [WebMethod]
    public static string SaveGroupAccess(string grouplist) {
        List<string> lst = new List<string>();
        string[] arrlst = grouplist.Split('|');
        foreach (string v in arrlst) {
            string g = v;
            if (g != string.Empty) lst.Add(g);
        }

        EmailClient client = new EmailClient();
        client.Load();
        client.allowedDomains = lst;
        client.Save();

        return string.Empty;
    }

    /// <summary>
    /// Only the exact string "0" turns attachments off. Any other value, including an empty string,
    /// turns them on.
    /// </summary>
    [WebMethod]
    public static string SaveAttachmentOption(string attachment) {
        bool allowAttachments = false;

        if (attachment == "0") {
            allowAttachments = false;
        } else {
            allowAttachments = true;
        }

        EmailClient client = new EmailClient();
        client.Load();
        client.allowAttachments = allowAttachments;
        client.Save();

        return string.Empty;
    }

    /// <summary>
    /// Appends the typed text unchanged, with no trimming or duplicate check, then clears the
    /// textbox and redisplays the list. The startup script runs the client-side toast.
    /// </summary>
    protected void btnAddEmailDomainException_Click(object sender, EventArgs e) {
        EmailClient client = new EmailClient();
        client.Load();

        //domain exceptions
        string exception = this.txtEmailDomainException.Text;
        client.domainExceptions.Add(exception);
        client.Save();

        this.txtEmailDomainException.Text = string.Empty;
        this.PopulateDomainExceptionList(client.domainExceptions);
        ScriptManager.RegisterStartupScript(this, GetType(), "Pop", "toast();", true);
    }

    /// <summary>
    /// Removal rebuilds the stored list from the unselected list-box items, so it depends on the
    /// list box still matching the stored list.
    /// </summary>
    protected void btnRemoveEmailDomainException_Click(object sender, EventArgs e) {
        EmailClient client = new EmailClient();
        client.Load();

        //load all unselected domain exceptions into list
        List<string> tmplst = new List<string>();
        foreach (ListItem i in lbEmailDomainExceptions.Items) {
            if (!i.Selected) {
                tmplst.Add(i.Text);
            }
        }

        //save
        client.domainExceptions = tmplst;
        client.Save();

        //populate list
        this.PopulateDomainExceptionList(client.domainExceptions);
        ScriptManager.RegisterStartupScript(this, GetType(), "Pop", "toast();", true);
    }

    /// <summary>
    /// Line breaks are normalized from CRLF to LF before comparison and storage, and the text is
    /// HTML-encoded when it is stored. Blank or whitespace-only text saves nothing new.
    /// </summary>
    protected void btnSaveLegalMessage_Click(object sender, EventArgs e) {
        EmailClient client = new EmailClient();
        client.Load();

        //server messages
        bool exists = false;
        foreach (string s in client.servermessages) {
            if (s == txtLegalMessage.Text.Replace("\r\n", "\n")) {
                exists = true;
            }
        }
        if (!exists && txtLegalMessage.Text.Trim() != string.Empty) client.servermessages.Add(HttpUtility.HtmlEncode(txtLegalMessage.Text.Replace("\r\n", "\n")));
        client.Save();

        //display list
        this.txtLegalMessage.Text = string.Empty;
        this.PopulateServerMessageList(client.servermessages);
        ScriptManager.RegisterStartupScript(this, GetType(), "Pop", "toast();", true);
    }

    /// <summary>
    /// Each remaining item shows decoded text, so it is encoded again to get back its stored form.
    /// For example, "A &amp; B" becomes "A &amp;amp; B", and the list then replaces the stored
    /// messages.
    /// </summary>
    protected void btnRemoveLegalMessage_Click(object sender, EventArgs e) {
        EmailClient client = new EmailClient();
        client.Load();

        //load all unselected server messages into list
        List<string> tmplst = new List<string>();
        foreach (ListItem i in lbLegalMessages.Items) {
            if (!i.Selected) {
                tmplst.Add(HttpUtility.HtmlEncode(i.Text));
            }
        }

        //save
        client.servermessages = tmplst;
        client.Save();

        //populate list
        this.PopulateServerMessageList(client.servermessages);
        ScriptManager.RegisterStartupScript(this, GetType(), "Pop", "toast();", true);
    }

    /// <summary>
    /// Copies the selected message into the textbox for editing. If several items are selected, the
    /// last one wins. The class is added again because item attributes are lost after a postback.
    /// </summary>
    protected void lbLegalMessages_SelectedIndexChanged(object sender, EventArgs e) {
        foreach (ListItem li in this.lbLegalMessages.Items) {
            if (li.Selected) txtLegalMessage.Text = li.Text;
            li.Attributes.Add("class", "list-group-item");
        }
    }

    /// <summary>
    /// Saves the current site, when its value is a valid GUID, together with the chosen location.
    /// The "..." item has an empty value, which clears the stored location instead of converting it
    /// to an integer.
    /// </summary>
    protected void ddlDefaultLocation_SelectedIndexChanged(object sender, EventArgs e) {
        EmailClient client = new EmailClient();
        client.Load();

        //default site
        string siteid = this.ddlEmailSite.SelectedItem.Value;
        if (ValidateGuid(siteid)) {
            client.defaultSiteID = new Guid(siteid);
        }

        //default location
        string location = this.ddlDefaultLocation.SelectedItem.Value;
        if (location != string.Empty) {
            client.defaultLocationID = Convert.ToInt32(location);
        } else {
            client.defaultLocationID = null;
        }

        client.Save();

        //show saved changes
        this.mpeChangesSaved.Show();
    }
}
