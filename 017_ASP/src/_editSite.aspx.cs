/*
 * Drives a page for editing one site, which is picked by the "guid" query-string value. On first
 * load it builds the access-group and event-type checkbox lists and fills the text boxes from the
 * site row and machine counts. It then ticks the groups, event types and default ticket user
 * already stored for the site. The dropdown of candidate default users is rebuilt from whichever
 * groups are ticked. On submit it saves contact details, group access, autoticketing event types
 * and the default ticket user in that order, then redirects to the site list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.Data;
using EditSiteInfoTableAdapters;

public partial class EditSite : System.Web.UI.Page
{
    #region Event Handling

    protected void Page_Load(object sender, EventArgs e)
    {
        // Controls are filled only on the first request, because filling them again on postback
        // would overwrite what the user posted.
        if (!Page.IsPostBack)
        {
            // A missing or empty guid stops the page before any lookup; a malformed value fails
            // later, when new Guid parses it.
            if (!Request.QueryString.AllKeys.Contains("guid") || Request.QueryString["guid"].ToString() == string.Empty)
            {
                throw new SiteManagerException("GUID was not provided in the url of _editSite.aspx", UserDetails.GetCurrentUserName(), Request.Url.ToString());
            }

            // The lists must exist before LoadConfigInformation can find and tick their items by
            // value, so this runs first.
            PopulateConfigurationControls();
            LoadSiteInformation();
            LoadConfigInformation();
            
            // Appends the site name to the page subtitle after the controls are loaded.
            literalPageSubTitle.Text += ": " + SMSite.GetSiteName(new Guid(Request.QueryString["guid"]));
        }
    }

    protected void cancelBtn_onClick(object sender, EventArgs e)
    {
        Response.Redirect("_manageSites.aspx");
    }

    /// <summary>
    /// The four saves run in sequence, and an exception from any of them stops the rest and skips
    /// the redirect. Saves that already ran are not undone here.
    /// </summary>
    protected void submitBtn_onClick(object sender, EventArgs e)
    {
        Guid siteID = new Guid(Request.QueryString["guid"].ToString());
       
        SaveSiteInformation(siteID);
        SaveGroupAccess(siteID);
        SaveAutoticketingInformation(siteID);
        SaveDefaultUserForSite(siteID);

        // Calls the cancel handler only for its redirect back to the site list.
        cancelBtn_onClick(new object(), new EventArgs());
    }

    #endregion
    #region Display, access and save condifuration 

    /// <summary>
    /// Fills the site row, the access assignments and the managed-system counts for the guid, then
    /// copies the first Sites row into the text boxes. It expects the Sites table to hold at least
    /// one row for the guid.
    /// </summary>
    private void LoadSiteInformation()
    {
        EditSiteInfo ds = new EditSiteInfo();
        SitesTableAdapter st = new SitesTableAdapter();
        Access_AssignmentTableAdapter at = new Access_AssignmentTableAdapter();
        MachineCount ms = new MachineCount();
        MachineCountTableAdapters.ManagedSystemsTableAdapter msc = new MachineCountTableAdapters.ManagedSystemsTableAdapter();
        
        Guid SiteInfo = new Guid(Request.QueryString["guid"].ToString());

        try
        {
            st.FillBy(ds.Sites, SiteInfo);
            at.Fill(ds.Access_Assignment, SiteInfo);
            msc.FillBy(ms.ManagedSystems, SiteInfo);
        }
        catch (Exception ex)
        {
            // Wraps any fill failure with the guid, the current user and the URL, so the failing
            // lookup can be traced.
            throw new SiteManagerException("Error filling datasets with Site_ID \"" + SiteInfo.ToString() + "\" -- " + ex.Message, UserDetails.GetCurrentUserName(), Request.Url.ToString());
        }

        //create array index 0=Servers, 1=Managed Desktops, 2=Unmanaged Desktops, 3=Mobile Devices
        int[] count = new int[4];
        // Rows with SystemType 1–4 fill indexes 0–3 and any other type is ignored. A repeated type
        // overwrites its earlier count instead of adding to it.
        foreach (MachineCount.ManagedSystemsRow row in ms.ManagedSystems)
        {
            switch (row.SystemType)
            {
                case 1:
                    count[0] = row.SysCount;
                    break;
                case 2:
                    count[1] = row.SysCount;
                    break;
                case 3:
                    count[2] = row.SysCount;
                    break;
                case 4:
                    count[3] = row.SysCount;
                    break;
            }
        }

        //Note Sites Tab Information
        txtbxName.Text = ds.Tables["Sites"].Rows[0]["Name"].ToString();
        txtbxLocation.Text = ds.Tables["Sites"].Rows[0]["SiteLocation"].ToString();
        txtbxLicSerial.Text = ds.Tables["Sites"].Rows[0]["licSerial"].ToString();
        // Dates are shown as short day name, full month name, day, 24-hour time and four-digit
        // year.
        txtbxLicDate.Text = Convert.ToDateTime(ds.Tables["Sites"].Rows[0]["licActivationDate"]).ToString("ddd MMMM d HH:mm:ss yyyy");
        txtbxSiteActivationDate.Text = Convert.ToDateTime(ds.Tables["Sites"].Rows[0]["activationDate"]).ToString("ddd MMMM d HH:mm:ss yyyy");
        // Shows used against allowed: 12 server systems against a Servers value of 20 gives "12 /
        // 20".
        txtbxServersLimit.Text = count[0] + " / " + ds.Tables["Sites"].Rows[0]["Servers"].ToString();
        // Managed and unmanaged desktops count together against one limit, so 5 + 3 against 10
        // gives "8 / 10". Mobile devices (index 3) are counted but not shown.
        txtbxDesktopsLimit.Text = (count[1] + count[2]) + " / " + ds.Tables["Sites"].Rows[0]["Desktops"].ToString();
        txtbxWebLinkUrl.Text = ds.Tables["Sites"].Rows[0]["webLinkUrl"].ToString();
        txtbxPContactName.Text = ds.Tables["Sites"].Rows[0]["pContactName"].ToString();
        txtbxPContactEmail.Text = ds.Tables["Sites"].Rows[0]["pContactEmail"].ToString();
        txtbxPContactTel.Text = ds.Tables["Sites"].Rows[0]["pContactTel"].ToString();
        txtbxSContactName.Text = ds.Tables["Sites"].Rows[0]["sContactName"].ToString();
        txtbxSContactEmail.Text = ds.Tables["Sites"].Rows[0]["sContactEmail"].ToString();
        txtbxSContactTel.Text = ds.Tables["Sites"].Rows[0]["sContactTel"].ToString();
        txtbxSiteAddr.Text = ds.Tables["Sites"].Rows[0]["Address"].ToString();
        txtbxNotes.Text = ds.Tables["Sites"].Rows[0]["Notes"].ToString();
    }

    /// <summary>
    /// Re-reads the site row and overwrites only the link, contact, address and notes columns, each
    /// trimmed first. The name, location, licence and limit fields shown on the page are not
    /// written back.
    /// </summary>
    private void SaveSiteInformation(Guid Site_ID)
    {
        EditSiteInfo ds = new EditSiteInfo();
        SitesTableAdapter st = new SitesTableAdapter();

        try
        {
            st.FillBy(ds.Sites, Site_ID);
        }
        catch (Exception ex)
        {
            throw new SiteManagerException("Error filling datasets with Site_ID \"" + Site_ID.ToString() + "\" -- " + ex.Message, UserDetails.GetCurrentUserName(), Request.Url.ToString());
        }

        ds.Tables["Sites"].Rows[0]["webLinkUrl"] = txtbxWebLinkUrl.Text.Trim();
        ds.Tables["Sites"].Rows[0]["pContactName"] = txtbxPContactName.Text.Trim();
        ds.Tables["Sites"].Rows[0]["pContactEmail"] = txtbxPContactEmail.Text.Trim();
        ds.Tables["Sites"].Rows[0]["pContactTel"] = txtbxPContactTel.Text.Trim();
        ds.Tables["Sites"].Rows[0]["sContactName"] = txtbxSContactName.Text.Trim();
        ds.Tables["Sites"].Rows[0]["sContactEmail"] = txtbxSContactEmail.Text.Trim();
        ds.Tables["Sites"].Rows[0]["sContactTel"] = txtbxSContactTel.Text.Trim();
        ds.Tables["Sites"].Rows[0]["Address"] = txtbxSiteAddr.Text.Trim();
        ds.Tables["Sites"].Rows[0]["Notes"] = txtbxNotes.Text.Trim();

        // The adapter writes the modified row back to the database.
        st.Update(ds);
    }

    /// <summary>
    /// Rewrites which user groups may access the site. For each listed group, a stored procedure
    /// runs for every member, with a flag saying whether the group is ticked. Groups that had
    /// access but are now unticked get a removal transaction logged for each member and for the
    /// current user. All assignments for the site are then removed, and one row is inserted per
    /// ticked group. The existing assignments must be read before that removal, because spotting
    /// unticked groups depends on them.
    /// </summary>
    private void SaveGroupAccess(Guid Site_ID)
    {
        //Lists with strings of groups in ($"{accessGroup.Value}") (two seperate for different purpose)
        List<string> groupsFlagged = new List<string>();
        List<string> groupsInAssignmentsTable = new List<string>();

        EditSiteInfo ds = new EditSiteInfo();
        Access_AssignmentTableAdapter at = new Access_AssignmentTableAdapter();
        try
        {
            at.Fill(ds.Access_Assignment, Site_ID);
        }
        catch (Exception ex)
        {
            throw new SiteManagerException("Error filling datasets with Site_ID \"" + Site_ID.ToString() + "\" -- " + ex.Message, UserDetails.GetCurrentUserName(), Request.Url.ToString());
        }

        // Every group in the list is visited, ticked or not, so members of unticked groups also
        // reach the procedure, with @userChecked set to 0.
        foreach (ListItem accessGroup in chbxAccessGroups.Items)
        {
            foreach (KeyValuePair<int, string> user in UserGroups.FetchUsersInGroup(accessGroup.Text))
            {
                SqlConnection sqlconn = new SqlConnection(Globals.ConnString);
                // The using block disposes the connection even when the command throws.
                using (sqlconn)
                {
                   
                    SqlCommand cmd = new SqlCommand("sp_dashb_addEditOrder_via_editSite", sqlconn);
                    cmd.CommandType = CommandType.StoredProcedure;
                    // Convert.ToInt32 on the checkbox state gives 1 for ticked and 0 for unticked.
                    SqlParameter paramUserChecked = new SqlParameter("@userChecked", System.Convert.ToInt32(accessGroup.Selected));
                    paramUserChecked.DbType = DbType.Int32;
                    cmd.Parameters.Add(paramUserChecked);
                    SqlParameter paramUserPk = new SqlParameter("@userPk", user.Key);
                    paramUserPk.DbType = DbType.Int32;
                    cmd.Parameters.Add(paramUserPk);
                    SqlParameter paramSiteId = new SqlParameter("@siteID", Site_ID);
                    paramSiteId.DbType = DbType.Guid;
                    cmd.Parameters.Add(paramSiteId);
                    try
                    {
                        sqlconn.Open();
                        cmd.ExecuteNonQuery();
                        sqlconn.Close();
                    }
                    catch (Exception ex)
                    {
                        throw new SiteManagerException("Unexpected SQL error when attempting to update dashboard order for users -- " + ex.Message, UserDetails.GetCurrentUserName(), Request.Url.ToString());
                    }
                }
                
            }
            // Groups already assigned to the site are stored as "pk;name", so the later loop can
            // compare the key and also fetch members by name.
            if (ds.Access_Assignment.Select("FK_User_Type = '" + accessGroup.Value + "'").Length > 0)
            {
                groupsInAssignmentsTable.Add($"{accessGroup.Value};{accessGroup.Text}");
            }
            
            if (accessGroup.Selected)
            {                
                groupsFlagged.Add(accessGroup.Value);
            }
        }

        foreach (string accessGroup in groupsInAssignmentsTable)
        {
            string groupPk = accessGroup.Split(';')[0];
            string groupName = accessGroup.Split(';')[1];

            // Only groups that had access and are now unticked are logged; newly ticked groups
            // produce no transaction here.
            if (!groupsFlagged.Contains(groupPk))
            {
                string transString = Transaction.getSiteAccessRemovedDetailFormatting(groupName, UserDetails.GetCurrentUserName(), txtbxName.Text, Site_ID.ToString());
                foreach (var userPk in UserGroups.FetchUsersInGroup(groupName))
                {
                    new Transaction(transString, userPk.Key).writeToDb(DateTime.Now);
                }
                // The current user receives the same transaction text, once per removed group.
                new Transaction(transString, Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()))).writeToDb(DateTime.Now);
            }
        }
        
        // Clears every assignment for the site so the loop below rebuilds the set from the ticked
        // groups alone. With no group ticked, the site is left with no assignments.
        UserGroups.RemoveSiteAssignment(Site_ID);

        foreach (string accessGroup in groupsFlagged)
        {
            SqlConnection sqlconn = new SqlConnection(Globals.ConnString);
            using (sqlconn)
            {
                SqlCommand cmd = new SqlCommand("sp_updateAccessAssign_via_EditSites", sqlconn);
                cmd.CommandType = CommandType.StoredProcedure;
                SqlParameter paramSiteId = new SqlParameter("siteId", Site_ID);
                paramSiteId.DbType = DbType.Guid;
                cmd.Parameters.Add(paramSiteId);
                SqlParameter paramUserType = new SqlParameter("userType", System.Convert.ToInt32(accessGroup));
                paramUserType.DbType = DbType.Int32;
                cmd.Parameters.Add(paramUserType);
                try
                {
                    sqlconn.Open();
                    cmd.ExecuteNonQuery();
                    sqlconn.Close();
                }
                catch (Exception ex)
                {
                    throw new SiteManagerException("Unexpected SQL error when attempting to update Access rights where Site_ID=" + Site_ID + "; -- " + ex.Message, UserDetails.GetCurrentUserName(), Request.Url.ToString());
                }
            }
        }
    }

    /// <summary>
    /// Passes the integer values of all ticked event types; with none ticked, the list is empty.
    /// </summary>
    private void SaveAutoticketingInformation(Guid Site_ID)
    {
        List<int> EventTypes = new List<int>();
        foreach (ListItem item in cblEventTypeList.Items)
        {
            if (item.Selected)
            {
                EventTypes.Add(System.Convert.ToInt32(item.Value));
            }
        }
        SMSite.UpdateAutoTicketingSettings(Site_ID, EventTypes);
    }

    private void SaveDefaultUserForSite(Guid Site_ID)
    {
        // Only one default user is stored, wrapped in a single-element list.
        SMSite.SetDefaultTicketUsers(Site_ID, new List<int>() { System.Convert.ToInt32(ddlDefaultTicketUser.SelectedValue) });
    }

    /// <summary>
    /// Fills the group list from all groups (text is the name, value is the key) and the event-type
    /// list from entries whose key is 7 or less. The admin group is pre-ticked and disabled so it
    /// cannot be unticked on the page.
    /// </summary>
    private void PopulateConfigurationControls()
    {
        chbxAccessGroups.Items.Clear();
        foreach (KeyValuePair<int, string> userGroup in UserGroups.FetchAllGroupsWithID())
        {
            chbxAccessGroups.Items.Add(new ListItem(userGroup.Value, userGroup.Key.ToString()));
        }
        // FindByText expects a group whose name equals the admin group name to be among the
        // fetched groups.
        chbxAccessGroups.Items.FindByText(Globals.AdminGroupName).Selected = true;
        chbxAccessGroups.Items.FindByText(Globals.AdminGroupName).Enabled = false;

        cblEventTypeList.Items.Clear();
        foreach (KeyValuePair<string, string> eventType in Globals.GetEvents())
        {
            if (Convert.ToInt32(eventType.Key) <= 7)
            {
                cblEventTypeList.Items.Add(new ListItem(eventType.Value, eventType.Key));
            }
        }
    }

    /// <summary>
    /// Rebuilding clears the dropdown's items, so any earlier choice of default user is lost when
    /// the groups change.
    /// </summary>
    protected void chbxAccessGroups_SelectedIndexChanged(object sender, EventArgs e)
    {
        RefreshDefaultUserDDL();
    }

    /// <summary>
    /// Ticks the groups and event types stored for the site, then builds the default-user dropdown
    /// from the ticked groups. It selects the stored default if it is among them. Stored keys with
    /// no matching list item are skipped.
    /// </summary>
    private void LoadConfigInformation()
    {
        Guid Site_ID = new Guid(Request.QueryString["guid"].ToString());

        //Access group rights
        foreach (KeyValuePair<int,string> activeGroup in UserGroups.FetchGroupsForSiteWithID(Site_ID))
        {
            ListItem item = chbxAccessGroups.Items.FindByValue(activeGroup.Key.ToString());
            if (item != null)
            {
                item.Selected = true;
            }
        }

        //catching syampev types that are autoticketed
        foreach (int item in SMSite.GetGarlaVoEventTypesToBeAutoTicketed(Site_ID))
        {
            var myitem = cblEventTypeList.Items.FindByValue(item.ToString());
            if (myitem != null)
            {
                myitem.Selected = true;
            }
        }

        //Load dropdownlist for default ticket user
        RefreshDefaultUserDDL();

        ddlDefaultTicketUser.ClearSelection();

        // Only the first stored default user is considered, and if that user is in no ticked group
        // nothing stays selected.
        if (ddlDefaultTicketUser.Items.FindByValue(SMSite.GetDefaultTicketUsers(Site_ID)[0].ToString()) != null)
        {
            ddlDefaultTicketUser.Items.FindByValue(SMSite.GetDefaultTicketUsers(Site_ID)[0].ToString()).Selected = true;
        }
    }

    private void RefreshDefaultUserDDL()
    {
        // A user who belongs to several ticked groups is added once per group.
        ddlDefaultTicketUser.Items.Clear();
        foreach (ListItem accessGroup in chbxAccessGroups.Items)
        {
            if (accessGroup.Selected)
            {
                foreach (KeyValuePair<int, string> user in UserGroups.FetchUsersInGroup(accessGroup.Text))
                {
                    ddlDefaultTicketUser.Items.Add(new ListItem(user.Value, user.Key.ToString()));
                }
            }
        }
    }
    #endregion   
    
    /// <summary>
    /// Returns the Location text for the id. ExecuteScalar gives null when there is no row and
    /// DBNull for a null column; Convert.ToString turns both into "", so either case falls back to
    /// the ungrouped text.
    /// </summary>
    protected string getLocationName(int LocationID)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            object LocationName = "";
            //Look up the name of the location.
            string sqlStatementExists = "SELECT Location FROM AssetLocation WHERE Location_ID = @LocationID";
            SqlCommand cmdExist = new SqlCommand(sqlStatementExists, conn);
            cmdExist.Parameters.AddWithValue("@LocationID", LocationID);
            conn.Open();
            LocationName = cmdExist.ExecuteScalar();
            if (Convert.ToString(LocationName) == "")
            {
                LocationName = Resources.SMResources.UngroupedText;
            } 

            return LocationName.ToString();
        }
    }
}
