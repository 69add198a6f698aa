/*
 * Server-side handlers for a ticket details page, all working on the page's server controls and
 * refreshing their update panels. Choosing an event area or definition resets the estimated
 * completion date, sets the priority from SMEvent, and rebuilds the bracketed classification tag
 * in the summary through UpdateSummaryText. The type, area and definition dropdowns are read
 * together, with "0" meaning nothing chosen. An asset search lists matching assets the current
 * user may see; exactly one match fills the asset fields, can fill in the customer, and locks the
 * search controls until btnClearSelection_OnClick unlocks them. Other handlers assign technicians
 * from site rules and maintain an email distribution list, partly filled from a directory search.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.DirectoryServices;
using System.DirectoryServices.ActiveDirectory;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Data.SqlClient;
using System.Web.Services;
using System.Web.Configuration;
using System.Net.Mail;
using System.Text.RegularExpressions;
using System.Collections.Generic;

public partial class Ticketing_ticketDetails : System.Web.UI.Page
{
    /// <summary>
    /// Runs when the event area changes: empties the estimated completion date in both the textbox
    /// and the hidden hdnEST field, rebuilds the definition list for the new area, then sets the
    /// priority and the summary tag from the new selection.
    /// </summary>
    protected void ddlTicketEventArea_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        if (txtTicket_EstCompletionDate.Text != string.Empty)
        {
            txtTicket_EstCompletionDate.Text = string.Empty;
            hdnEST.Value = string.Empty;
        }

        string selectedTicketEventArea = ddlTicketEventArea.SelectedValue;
        ddlTicketEventDefinition.Items.Clear();

        // The "0" placeholder is added first, so the definition list has a no-selection entry even
        // when area "0" skips the binding below; "0" is the value every other handler treats as
        // nothing chosen.
        ddlTicketEventDefinition.Items.Add(new ListItem("---------", "0"));

        if (selectedTicketEventArea != "0")
        {
            // Sorting the DataView by name and copying it with ToTable gives a table already in
            // alphabetical order to bind. Convert.ToInt32 throws if the area value is not numeric.
            DataView dvTicketEvent = SMEvent.GetEventDefinitionList(Convert.ToInt32(selectedTicketEventArea)).DefaultView;
            dvTicketEvent.Sort = "name asc";

            ddlTicketEventDefinition.DataSource = dvTicketEvent.ToTable();
            ddlTicketEventDefinition.DataValueField = "id";
            ddlTicketEventDefinition.DataTextField = "name";
            ddlTicketEventDefinition.DataBind();
        }

        // The priority becomes more specific as more is chosen: with an area,
        // GetPriorityIdForEventArea uses the area and the event type; with area "0", only the
        // event type is used.
        if (selectedTicketEventArea != "0")
        {
            ddlTicket_Priority.SelectedValue = SMEvent.GetPriorityIdForEventArea(selectedTicketEventArea, ddlTicket_EventType.SelectedValue);
        }
        else
        {
            ddlTicket_Priority.SelectedValue = SMEvent.GetPriorityIdForEventType(ddlTicket_EventType.SelectedValue);
        }

        // UpdateSummaryText runs after the definition list was reset, so the rebuilt tag stops at
        // type and area, since the definition dropdown now holds only the placeholder.
        upEventDefinition.Update();
        UpdateSummaryText();
        upTicketSummary.Update();
    }
    /// <summary>
    /// Runs when the event definition changes and follows the same pattern one level down: clears
    /// the estimated date, sets the priority from definition, area and type, or from area and type
    /// when the placeholder "0" is picked again, and then rebuilds the summary tag.
    /// </summary>
    protected void ddlTicketEventDefinition_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        if (txtTicket_EstCompletionDate.Text != string.Empty)
        {
            txtTicket_EstCompletionDate.Text = string.Empty;
            hdnEST.Value = string.Empty;
        }

        string selectedTicketEventDefinition = ddlTicketEventDefinition.SelectedValue;
        if (selectedTicketEventDefinition != "0")
        {
            ddlTicket_Priority.SelectedValue = SMEvent.GetPriorityIdForEventDefinition(selectedTicketEventDefinition, ddlTicketEventArea.SelectedValue, ddlTicket_EventType.SelectedValue);
        }
        else
        {
            ddlTicket_Priority.SelectedValue = SMEvent.GetPriorityIdForEventArea(ddlTicketEventArea.SelectedValue, ddlTicket_EventType.SelectedValue);
        }

        UpdateSummaryText();
        upTicketSummary.Update();
    }
    /// <summary>
    /// Pre-selects the technicians that the site's auto-ticketing rules name and returns their
    /// display names joined by ", ". Nothing is selected and "" is returned when no site is chosen.
    /// When the rules list is empty, the current user's own entry is selected. When rules exist but
    /// none matches an item, nothing is selected and no fallback is used. Existing selections are
    /// cleared first, so the result reflects only these rules.
    /// </summary>
    protected string PopulateAssignedUsers()
    {
        lblAssignedTechs.Text = "";
        lbTicket_Users.ClearSelection();
        string AssignedUsers = string.Empty;

        if (ddlTicket_Sites.SelectedValue != "")
        {
            // The site dropdown must hold GUID values; new Guid throws FormatException on anything
            // else.
            Guid siteID = new Guid(ddlTicket_Sites.SelectedValue);
            int? locationID;
            locationID = null;
            int? eventType;
            eventType = null;
            if (ddlTicket_Location.SelectedValue != string.Empty)
            {
                locationID = Convert.ToInt32(ddlTicket_Location.SelectedValue);
            }
            else
            {
                // With no location chosen, the rules lookup uses the location whose text equals
                // the localized "ungrouped" resource string.
                locationID = Location.GetLocationIDFromText(Resources.SMResources.UngroupedText);
            }
            // The event type is passed as null both when nothing is selected and when the
            // placeholder "0" is selected.
            if (ddlTicket_EventType.SelectedValue != string.Empty && ddlTicket_EventType.SelectedValue != "0")
            {
                eventType = Convert.ToInt32(ddlTicket_EventType.SelectedValue);
            }

            // Each rule entry is a user key compared with the Value of the items in
            // lbTicket_Users.
            List<string> rules = SMSite.GetAutoTicketingRules(siteID, locationID, eventType);
            for (int i = 0; i < rules.Count; i++)
            {
                string userPK = rules[i];
                foreach (ListItem removedItem in lbTicket_Users.Items)
                {
                    if (removedItem.Value == userPK)
                    {
                        // FindByValue returns the first item with this value, so with unique
                        // values this is the item being looked at; the index is -1 only if that
                        // lookup returns null.
                        int itemIndex = lbTicket_Users.Items.IndexOf(lbTicket_Users.Items.FindByValue(removedItem.Value));
                        if (itemIndex > -1)
                        {
                            lbTicket_Users.Items[itemIndex].Selected = true;
                        }
                        // Each match appends the name plus ", ". For rules "12" and "7" matching
                        // Ann and Bob, the text becomes "Ann, Bob, " before trimming.
                        AssignedUsers = AssignedUsers + removedItem.Text + ", ";
                    }
                }
            }
            // Drops the trailing ", ". One match gives "Ann, ", 5 characters, trimmed to "Ann". An
            // empty string is left as it is.
            if (AssignedUsers.Length > 2)
            {
                AssignedUsers = AssignedUsers.Remove(AssignedUsers.Length - 2);
            }
            //if no rules found, populate with the current admin name
            if (rules.Count == 0)
            {
                // The fallback matches by display text against the current user's name and appends
                // no separator, so one match returns just that name.
                foreach (ListItem removedItem in lbTicket_Users.Items)
                {
                    if (removedItem.Text == UserDetails.GetCurrentUserName())
                    {
                        int itemIndex = lbTicket_Users.Items.IndexOf(lbTicket_Users.Items.FindByText(removedItem.Text));
                        if (itemIndex > -1)
                        {
                            lbTicket_Users.Items[itemIndex].Selected = true;
                        }
                        AssignedUsers = AssignedUsers + removedItem.Text;
                    }
                }
            }
        }

        upAssignee.Update();
        return AssignedUsers;
    }
    /// <summary>
    /// Returns the active users whose user type has an active access assignment for the site,
    /// keeping only those whose rights group includes the ticketing feature. The WHERE conditions
    /// on s.Site_ID and a.isActive drop rows with no matching join, so the LEFT JOINs act as inner
    /// joins. Selections in lbTicket_Users are cleared, but the list items are not changed.
    /// </summary>
    protected DataTable GetTechniciansForSite(Guid siteid)
    {
        //select techs that are assigned to the site
        //build techs that actually have ticketing permissions
        lbTicket_Users.ClearSelection();
        DataTable siteTechs = new DataTable();
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            string qs = "select user_name, pk_user from smusers " +
                        "LEFT JOIN SMUser_Types g ON g.PK_User_Type = SMUsers.Pk_User_Type " +
                        "LEFT JOIN Access_Assignment a ON a.FK_User_Type = g.Pk_User_Type " +
                        "LEFT JOIN Sites s ON s.Site_ID = a.FK_Site_ID " +
                        "WHERE s.Site_ID =@siteid " +
                        "AND a.isActive = 1 " +
                        "AND SMUsers.IsActive = 1 " +
                        "ORDER BY user_name";
            SqlCommand comm = new SqlCommand(qs, conn);
            comm.Parameters.AddWithValue("siteid", siteid);

            conn.Open();
            SqlDataAdapter da = new SqlDataAdapter(comm);
            da.Fill(siteTechs);
            conn.Close();
        }
        DataTable filteredSiteTechs = new DataTable();
        // Clone copies only the column schema, so filteredSiteTechs starts empty with the same
        // columns and ImportRow can copy matching rows into it.
        filteredSiteTechs = siteTechs.Clone();

        // The feature key is read once before the loop rather than once per technician.
        string ticketID = GetTicketingFeatureID();
        foreach (DataRow tech in siteTechs.Rows)
        {
            // The rights group is a comma-separated list of feature keys compared exactly, without
            // trimming. For example "3, 5" splits into "3" and " 5", and " 5" does not equal "5".
            // A key listed twice imports the same technician twice.
            string rightsgroup = UserDetails.GetRightsGroup(tech["user_name"].ToString());
            string[] AssignedRights = rightsgroup.Split(',');
            //if rights assigned contain ticket id, add to the list
            foreach (string grouprights in AssignedRights)
            {
                if (grouprights == ticketID)
                {
                    filteredSiteTechs.ImportRow(tech);
                }
            }
        }

        return filteredSiteTechs;
    }
    /// <summary>
    /// Reads the primary key of the SMFeatures row named 'Ticketing_AddEdit_Text' as a string. If
    /// no row matches, ExecuteScalar returns null and the ToString call throws
    /// NullReferenceException.
    /// </summary>
    protected string GetTicketingFeatureID()
    {
        string ticketfeature = string.Empty;
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand comm = new SqlCommand("SELECT PK_Feature FROM SMFeatures WHERE Feature_Name = 'Ticketing_AddEdit_Text'", conn);

            conn.Open();
            ticketfeature = comm.ExecuteScalar().ToString();
            conn.Close();
        }
        return ticketfeature;
    }
    /// <summary>
    /// Keeps a bracketed classification tag on the last line of the summary for tickets not yet
    /// saved, that is while hdnTicketID is empty. Saved tickets are left unchanged.
    /// </summary>
    protected void UpdateSummaryText()
    {
        //if the ticket doesnt exist yet, update
        if (hdnTicketID.Value == string.Empty)
        {
            string currentValue = txtTicket_Summary.Text;
            // Cuts everything after the last newline, which is where the previous tag was placed.
            // Any user text after the last newline is removed as well.
            if (currentValue.LastIndexOf('\n') != -1)
            {
                txtTicket_Summary.Text = currentValue.Substring(0, currentValue.LastIndexOf('\n'));
            }

            // Each stage below removes every [...] group and every newline, then appends a longer
            // tag, so the last stage that applies wins. Example: with "Printer jam", type Hardware
            // and area Printers, the first stage gives "Printer jam\n [Hardware]" and the area
            // stage replaces it with "Printer jam\n [Hardware - Printers]". Bracketed text the
            // user typed is removed too, and a multi-line summary is joined onto one line.
            if (ddlTicket_EventType.SelectedValue != "0")
            {
                Regex r = new Regex(@"\[.*?\]");
                txtTicket_Summary.Text = r.Replace(txtTicket_Summary.Text, "");
                txtTicket_Summary.Text = txtTicket_Summary.Text.Replace("\n", "");
                txtTicket_Summary.Text = txtTicket_Summary.Text + "\n [" + SMEvent.GetTranslatedTypeName(SMEvent.GetEventNameForEventID(Convert.ToInt32(ddlTicket_EventType.SelectedValue))) + "]";
                if (ddlTicketEventArea.SelectedValue != "0")
                {
                    Regex er = new Regex(@"\[.*?\]");
                    txtTicket_Summary.Text = er.Replace(txtTicket_Summary.Text, "");
                    txtTicket_Summary.Text = txtTicket_Summary.Text.Replace("\n", "");
                    txtTicket_Summary.Text = txtTicket_Summary.Text + "\n [" + SMEvent.GetTranslatedTypeName(SMEvent.GetEventNameForEventID(Convert.ToInt32(ddlTicket_EventType.SelectedValue))) + " - " + SMEvent.GetCategoryName(Convert.ToInt32(ddlTicketEventArea.SelectedValue)) + "]";
                }

                // The definition's name is also read with GetCategoryName, and its tag repeats the
                // type and area names before it.
                if (ddlTicketEventDefinition.SelectedValue != "0")
                {
                    Regex or = new Regex(@"\[.*?\]");
                    txtTicket_Summary.Text = or.Replace(txtTicket_Summary.Text, "");
                    txtTicket_Summary.Text = txtTicket_Summary.Text.Replace("\n", "");
                    txtTicket_Summary.Text = txtTicket_Summary.Text + "\n [" + SMEvent.GetTranslatedTypeName(SMEvent.GetEventNameForEventID(Convert.ToInt32(ddlTicket_EventType.SelectedValue))) + " - " + SMEvent.GetCategoryName(Convert.ToInt32(ddlTicketEventArea.SelectedValue)) + " - " + SMEvent.GetCategoryName(Convert.ToInt32(ddlTicketEventDefinition.SelectedValue)) + "]";
                }
            }
            else
            {
                // With no event type chosen, only the brackets are removed; the tag's newline was
                // already cut above.
                Regex rese = new Regex(@"\[.*?\]");
                txtTicket_Summary.Text = rese.Replace(txtTicket_Summary.Text, "");
            }

            upTicketSummary.Update();
        }
    }
    /// <summary>
    /// Searches assets by the field chosen in ddlSearchAssetType and fills the ticket's asset
    /// fields. The constants are column positions in the SELECT list, which is the same in every
    /// query; positions 8 to 10 are the asset, financial and service notes.
    /// </summary>
    protected void btnSearchAsset_OnClick(object sender, EventArgs e)
    {
        lblNoAssetFound.Text = string.Empty;
        upSearchAsset.Update();
        const int MACHINE_NAME = 0;
        const int IP_ADDRESS = 1;
        const int DESCRIPTION = 2;
        const int ASSET_NUMBER = 3;
        const int SERIAL_NUMBER = 4;
        const int LOCATION = 5;
        const int OWNER = 6;
        const int ASSET_ID = 7;

        int selectedSearch = ddlSearchAssetType.SelectedIndex;
        String userSearchText = txtSearchAsset.Text.Trim();

        if (userSearchText != string.Empty)
        {

            // The current user's key restricts the search to assets that user may see.
            int userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));

            DataTable AssetData = new DataTable();
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand comm = null;
                // The dropdown index picks the column searched: 0 asset number, 1 machine name, 2
                // owner, 3 serial number, 4 description. Only these indexes build a command. The
                // search text is a parameter inside LIKE '%' + @AssetInfo + '%', which gives a
                // contains match, and % or _ typed by the user still act as wildcards. Every query
                // keeps only managed assets at managed sites, whose location and classification
                // are each either unset or assigned to the user.
                switch (selectedSearch)
                {
                    case 0:
                        comm = new SqlCommand("SELECT MachineName, IPAddress, AssetDescription, AssetNumber, Serial_Number, L.Location, O.Owner, Assets.Asset_ID, Asset_Notes, Financial_Notes, Service_Notes " +
                                                                            "FROM Assets " +
                                                                            "LEFT JOIN AssetOwner O on O.Owner_ID = Assets.Owner_ID " +
                                                                            "LEFT JOIN AssetLocation L on L.Location_ID = Assets.Location_ID " +
                                                                            "LEFT JOIN AssetClassification C on C.Classification_ID = Assets.Classification_ID " +
                                                                            "LEFT JOIN Sites ON Sites.Site_ID = Assets.Site_ID " +
                                                                            "WHERE AssetNumber LIKE '%' + @AssetInfo + '%' " +
                                                                            "AND Assets.Is_Managed = 1 " +
                                                                            "AND Sites.IsManaged = 1 " +
                                                                            "AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) " +
                                                                            "AND (C.Classification_ID IN (SELECT classificationid FROM SMUser_Access_Assignment U WHERE U.userid = @userid) OR (C.Classification_ID IS NULL))", conn);
                        comm.Parameters.AddWithValue("AssetInfo", userSearchText);
                        comm.Parameters.AddWithValue("userid", userid);
                        break;
                    case 1:
                        comm = new SqlCommand("SELECT MachineName, IPAddress, AssetDescription, AssetNumber, Serial_Number, L.Location, O.Owner, Assets.Asset_ID, Asset_Notes, Financial_Notes, Service_Notes " +
                                                                            "FROM Assets " +
                                                                            "LEFT JOIN AssetOwner O on O.Owner_ID = Assets.Owner_ID " +
                                                                            "LEFT JOIN AssetLocation L on L.Location_ID = Assets.Location_ID " +
                                                                            "LEFT JOIN AssetClassification C on C.Classification_ID = Assets.Classification_ID " +
                                                                            "LEFT JOIN Sites ON Sites.Site_ID = Assets.Site_ID " +
                                                                            "WHERE MachineName LIKE '%' + @AssetInfo + '%' " +
                                                                            "AND Assets.Is_Managed = 1 " +
                                                                            "AND Sites.IsManaged = 1 " +
                                                                            "AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) " +
                                                                            "AND (C.Classification_ID IN (SELECT classificationid FROM SMUser_Access_Assignment U WHERE U.userid = @userid) OR (C.Classification_ID IS NULL))", conn);
                        comm.Parameters.AddWithValue("AssetInfo", userSearchText);
                        comm.Parameters.AddWithValue("userid", userid);
                        break;
                    case 2:
                        comm = new SqlCommand("SELECT MachineName, IPAddress, AssetDescription, AssetNumber, Serial_Number, L.Location, O.Owner, Assets.Asset_ID, Asset_Notes, Financial_Notes, Service_Notes " +
                                                                            "FROM Assets " +
                                                                            "LEFT JOIN AssetOwner O on O.Owner_ID = Assets.Owner_ID " +
                                                                            "LEFT JOIN AssetLocation L on L.Location_ID = Assets.Location_ID " +
                                                                            "LEFT JOIN AssetClassification C on C.Classification_ID = Assets.Classification_ID " +
                                                                            "LEFT JOIN Sites ON Sites.Site_ID = Assets.Site_ID " +
                                                                            "WHERE O.Owner LIKE '%' + @AssetInfo + '%' " +
                                                                            "AND Assets.Is_Managed = 1 " +
                                                                            "AND Sites.IsManaged = 1 " +
                                                                            "AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) " +
                                                                            "AND (C.Classification_ID IN (SELECT classificationid FROM SMUser_Access_Assignment U WHERE U.userid = @userid) OR (C.Classification_ID IS NULL))", conn);
                        comm.Parameters.AddWithValue("AssetInfo", userSearchText);
                        comm.Parameters.AddWithValue("userid", userid);
                        break;
                    case 3:
                        comm = new SqlCommand("SELECT MachineName, IPAddress, AssetDescription, AssetNumber, Serial_Number, L.Location, O.Owner, Assets.Asset_ID, Asset_Notes, Financial_Notes, Service_Notes " +
                                                                            "FROM Assets " +
                                                                            "LEFT JOIN AssetOwner O on O.Owner_ID = Assets.Owner_ID " +
                                                                            "LEFT JOIN AssetLocation L on L.Location_ID = Assets.Location_ID " +
                                                                            "LEFT JOIN AssetClassification C on C.Classification_ID = Assets.Classification_ID " +
                                                                            "LEFT JOIN Sites ON Sites.Site_ID = Assets.Site_ID " +
                                                                            "WHERE Serial_Number LIKE '%' + @AssetInfo + '%' " +
                                                                            "AND Assets.Is_Managed = 1 " +
                                                                            "AND Sites.IsManaged = 1 " +
                                                                            "AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) " +
                                                                            "AND (C.Classification_ID IN (SELECT classificationid FROM SMUser_Access_Assignment U WHERE U.userid = @userid) OR (C.Classification_ID IS NULL))", conn);
                        comm.Parameters.AddWithValue("AssetInfo", userSearchText);
                        comm.Parameters.AddWithValue("userid", userid);
                        break;
                    case 4:
                        comm = new SqlCommand("SELECT MachineName, IPAddress, AssetDescription, AssetNumber, Serial_Number, L.Location, O.Owner, Assets.Asset_ID, Asset_Notes, Financial_Notes, Service_Notes " +
                                                                            "FROM Assets " +
                                                                            "LEFT JOIN AssetOwner O on O.Owner_ID = Assets.Owner_ID " +
                                                                            "LEFT JOIN AssetLocation L on L.Location_ID = Assets.Location_ID " +
                                                                            "LEFT JOIN AssetClassification C on C.Classification_ID = Assets.Classification_ID " +
                                                                            "LEFT JOIN Sites ON Sites.Site_ID = Assets.Site_ID " +
                                                                            "WHERE AssetDescription LIKE '%' + @AssetInfo + '%' " +
                                                                            "AND Assets.Is_Managed = 1 " +
                                                                            "AND Sites.IsManaged = 1 " +
                                                                            "AND (L.Location_ID IN (SELECT locationid FROM SMUser_Access_Location_Assignment Z WHERE Z.userid = @userid) OR (L.Location_ID IS NULL)) " +
                                                                            "AND (C.Classification_ID IN (SELECT classificationid FROM SMUser_Access_Assignment U WHERE U.userid = @userid) OR (C.Classification_ID IS NULL))", conn);
                        comm.Parameters.AddWithValue("AssetInfo", userSearchText);
                        comm.Parameters.AddWithValue("userid", userid);
                        break;
                }

                conn.Open();
                SqlDataAdapter da = new SqlDataAdapter(comm);
                da.Fill(AssetData);
                conn.Close();
            }

            // The result list is rebuilt with the machine name as text and Asset_ID as value. The
            // block inside the loop runs only when there is exactly one row: it fills every asset
            // field, selects that asset, and disables the search controls while enabling the clear
            // button, which is the lock that btnClearSelection_OnClick undoes.
            if (AssetData.Rows.Count > 0)
            {
                txtSearchAsset.Text = string.Empty;
                lbTicket_AssociatedAssets.ClearSelection();
                lbTicket_AssociatedAssets.Items.Clear();
                foreach (DataRow AssetInfo in AssetData.Rows)
                {
                    lbTicket_AssociatedAssets.Items.Add(new ListItem(AssetInfo[MACHINE_NAME].ToString(), AssetInfo[ASSET_ID].ToString()));
                    if (AssetData.Rows.Count == 1)
                    {
                        txtTicket_AssetName.Text = AssetInfo[MACHINE_NAME].ToString();
                        txtTicket_AssetIP.Text = AssetInfo[IP_ADDRESS].ToString();
                        txtTicket_Description.Text = AssetInfo[DESCRIPTION].ToString();
                        txtTicket_AssetNumber.Text = AssetInfo[ASSET_NUMBER].ToString();
                        txtTicket_SerialNumber.Text = AssetInfo[SERIAL_NUMBER].ToString();
                        txtTicket_Location.Text = AssetInfo[LOCATION].ToString();
                        txtTicket_Owner.Text = AssetInfo[OWNER].ToString();
                        txtTicket_AssetNotes.Text = AssetInfo[8].ToString();
                        txtTicket_FinanceNotes.Text = AssetInfo[9].ToString();
                        txtTicket_ServiceNotes.Text = AssetInfo[10].ToString();

                        upAssoicatedAssetsSerialNumber.Update();
                        upAssociatedAssetsOwner.Update();
                        upAssociatedAssetsLocation.Update();
                        upAssociatedAssetsNumber.Update();
                        upAssociatedAssetsName.Update();
                        upAssociatedAssetsDescription.Update();
                        upAssociatedAssetsIP.Update();
                        upAssociatedAssetsNotes.Update();
                        upAssociatedFinanceNotes.Update();
                        upAssociatedAssetsServiceNotes.Update();

                        lbTicket_AssociatedAssets.SelectedValue = AssetInfo[ASSET_ID].ToString();
                        btnClearSelection.Enabled = true;
                        btnRefreshAvailableAssets.Enabled = false;
                        ddlSearchAssetType.Enabled = false;
                        txtSearchAsset.Enabled = false;
                        btnSearchAsset.Enabled = false;
                        cbShowAllSystems.Enabled = false;
                        cbShowCustomerSystems.Enabled = false;
                        upAssociatedAssetsListbox.Update();
                        upSearchAsset.Update();
                        upCbsForAssetsList.Update();
                    }
                }
                // The customer is filled in from the owner only for a single match, and only when
                // an owner is present and no customer name has been entered, so a name typed
                // earlier is kept.
                if (AssetData.Rows.Count == 1)
                {
                    //if user/owner not specified, autofill the user based on asset name
                    if (txtTicket_Owner.Text != "" && txtCustName.Text == "")
                    {
                        if (GarlaVoDirectory.DirectoryServicesHelper.inDirectory())
                        {
                            string[] userInformation = { "", "", "", "" }; ;
                            // Uses the Active Directory helper when GetDirectoryType returns "1"
                            // and the other directory helper otherwise. Either result is read as
                            // name, email, login and phone at indexes 0 to 3.
                            if (GarlaVoDirectory.DirectoryServicesHelper.GetDirectoryType() == 1.ToString())
                                userInformation = GarlaVoDirectory.ActiveDirectoryHelper.FindADInfoByAssetName(txtTicket_Owner.Text);
                            else
                                userInformation = GarlaVoDirectory.EDirectoryHelper.FindEDInfoByAssetName(txtTicket_Owner.Text);

                            txtCustName.Text = userInformation[0];
                            txtCustEmail.Text = userInformation[1];
                            txtCustWinLogin.Text = userInformation[2];
                            txtCustPhone.Text = userInformation[3];
                        }
                        else
                        {
                            // Without a directory, the owner text is used as both the customer
                            // name and the Windows login, and email and phone are emptied.
                            txtCustName.Text = txtTicket_Owner.Text;
                            txtCustEmail.Text = string.Empty;
                            txtCustWinLogin.Text = txtTicket_Owner.Text;
                            txtCustPhone.Text = string.Empty;
                        }
                    }
                }
                upAssociatedAssetsListbox.Update();
            }
            else
            {
                // With no rows, the message is shown and the asset fields are emptied. The listbox
                // items from the previous search stay in place but are deselected.
                lblNoAssetFound.Text = Resources.SMResources.ReportResults_AgentError;
                upSearchAsset.Update();
                lbTicket_AssociatedAssets.ClearSelection();

                txtTicket_AssetName.Text = string.Empty;
                txtTicket_AssetIP.Text = string.Empty;
                txtTicket_Description.Text = string.Empty;
                txtTicket_AssetNumber.Text = string.Empty;
                txtTicket_SerialNumber.Text = string.Empty;
                txtTicket_Location.Text = string.Empty;
                txtTicket_Owner.Text = string.Empty;
                txtTicket_AssetNotes.Text = string.Empty;
                txtTicket_FinanceNotes.Text = string.Empty;
                txtTicket_ServiceNotes.Text = string.Empty;

                upAssoicatedAssetsSerialNumber.Update();
                upAssociatedAssetsOwner.Update();
                upAssociatedAssetsLocation.Update();
                upAssociatedAssetsNumber.Update();
                upAssociatedAssetsName.Update();
                upAssociatedAssetsDescription.Update();
                upAssociatedAssetsIP.Update();
                upAssociatedAssetsNotes.Update();
                upAssociatedFinanceNotes.Update();
                upAssociatedAssetsServiceNotes.Update();
                txtSearchAsset.Focus();
            }
        }
        else
        {
            // Blank or whitespace-only input is trimmed to empty above, so no query runs and the
            // user is asked to enter asset information.
            lblNoAssetFound.Text = Resources.SMResources.MustEnterAssetInfo;
            upSearchAsset.Update();
            txtSearchAsset.Focus();
        }
    }

    protected void txtRoomNumber_OnTextChanged(object sender, EventArgs e)
    {
        if (lbTicket_AssociatedAssets.SelectedIndex < 0)
        {
        }
    }

    /// <summary>
    /// Besides the fields listed below, hdnAssetID and the insurance policy literal are also
    /// cleared, and upInsurancePolicy is refreshed with the other panels.
    /// </summary>
    protected void btnClearSelection_OnClick(object sender, EventArgs e)
    {
        //clear all associated asset info fields, deselect associated asset list box, set buttons/dropdowns/textboxes/checkboxes to be enabled
        hdnAssetID.Value = string.Empty;
        lbTicket_AssociatedAssets.ClearSelection();
        txtTicket_SerialNumber.Text = string.Empty;
        txtTicket_Owner.Text = string.Empty;
        txtTicket_Location.Text = string.Empty;
        txtTicket_AssetNumber.Text = string.Empty;
        txtTicket_AssetName.Text = string.Empty;
        txtTicket_Description.Text = string.Empty;
        txtTicket_AssetIP.Text = string.Empty;
        txtTicket_AssetNotes.Text = string.Empty;
        txtTicket_FinanceNotes.Text = string.Empty;
        txtTicket_ServiceNotes.Text = string.Empty;
        litPolicyDetails.Text = string.Empty;

        btnClearSelection.Enabled = false;
        btnRefreshAvailableAssets.Enabled = true;
        ddlSearchAssetType.Enabled = true;
        txtSearchAsset.Enabled = true;
        btnSearchAsset.Enabled = true;
        cbShowAllSystems.Enabled = true;
        cbShowCustomerSystems.Enabled = true;

        upAssociatedAssetsListbox.Update();
        upSearchAsset.Update();
        upCbsForAssetsList.Update();
        upInsurancePolicy.Update();
        upAssoicatedAssetsSerialNumber.Update();
        upAssociatedAssetsOwner.Update();
        upAssociatedAssetsLocation.Update();
        upAssociatedAssetsNumber.Update();
        upAssociatedAssetsName.Update();
        upAssociatedAssetsDescription.Update();
        upAssociatedAssetsIP.Update();
        upAssociatedAssetsNotes.Update();
        upAssociatedFinanceNotes.Update();
        upAssociatedAssetsServiceNotes.Update();
    }

    /// <summary>
    /// Adds the typed address to the distribution list after checking it. The three message labels
    /// are hidden first so that only the label for this attempt is shown. Empty input and input
    /// that EmailServer.ValidateEmail rejects both show the invalid-email label.
    /// </summary>
    protected void btnAddEmailToDistributionList_Click(object sender, EventArgs e)
    {
        hdnLblInvalidEmail.Visible = false;
        hdnLblItemExists.Visible = false;
        hdnLblItemNotSelected.Visible = false;

        if (txtAddlEmail.Text == "")
        {
            hdnLblInvalidEmail.Visible = true;
        }
        else
        {
            bool emailExists = false;
            hdnLblInvalidEmail.Visible = false;
            if (EmailServer.ValidateEmail(txtAddlEmail.Text))
            {
                foreach (ListItem email in lbDistributionList.Items)
                {
                    if (email.Text == txtAddlEmail.Text)
                    {
                        emailExists = true;
                        break;
                    }
                }

                if (!emailExists)
                {
                    hdnLblItemExists.Visible = false;
                    lbDistributionList.Items.Add(txtAddlEmail.Text);
                }
                else
                {
                    hdnLblItemExists.Visible = true;
                }
            }
            else
            {
                hdnLblInvalidEmail.Visible = true;
            }
        }

        // The input box is emptied whatever the outcome, including a rejected or duplicate
        // address.
        txtAddlEmail.Text = "";

        upDistributionList.Update();
    }

    /// <summary>
    /// Removes every selected address. SelectedIndex is -1 only when nothing is selected; in that
    /// case a message is shown instead.
    /// </summary>
    protected void btnRemoveEmails_Click(object sender, EventArgs e)
    {
        hdnLblInvalidEmail.Visible = false;
        hdnLblItemExists.Visible = false;
        hdnLblItemNotSelected.Visible = false;

        if (lbDistributionList.SelectedIndex != -1)
        {
            // Selected items are collected first because removing items from the collection inside
            // the foreach over it would throw InvalidOperationException.
            List<ListItem> itemsToRemove = new List<ListItem>();

            foreach (ListItem item in lbDistributionList.Items)
            {
                if (item.Selected)
                    itemsToRemove.Add(item);
            }

            foreach (ListItem item in itemsToRemove)
                lbDistributionList.Items.Remove(item);
        }
        else
        {
            hdnLblItemNotSelected.Visible = true;
        }
    }

    /// <summary>
    /// Searches the directory using the text in txtAddlEmail and lists each match as four fields
    /// joined by '*'. The match list is emptied first, so an empty box or a failed search leaves it
    /// empty.
    /// </summary>
    protected void btnSearchForCustomer_Click(object sender, EventArgs e)
    {
        this.lbCustomerMatches.ClearSelection();
        this.lbCustomerMatches.Items.Clear();

        if (txtAddlEmail.Text != string.Empty)
        {
            try
            {
                // Nothing is searched when the page is not in a directory. The helper is chosen
                // the same way as in the asset search, by whether GetDirectoryType returns "1".
                if (GarlaVoDirectory.DirectoryServicesHelper.inDirectory())
                {
                    List<string[]> values = new List<string[]>();
                    if (GarlaVoDirectory.DirectoryServicesHelper.GetDirectoryType() == 1.ToString())
                        values = GarlaVoDirectory.ActiveDirectoryHelper.FindADUsers(txtAddlEmail.Text);
                    else
                        values = GarlaVoDirectory.EDirectoryHelper.FindEDUsers(txtAddlEmail.Text);

                    foreach (String[] user in values)
                        this.lbCustomerMatches.Items.Add(String.Format("{0}*{1}*{2}*{3}", user[0], user[1], user[2], user[3]));
                }
            }
            catch (System.DirectoryServices.ActiveDirectory.ActiveDirectoryOperationException)
            {
            }
        }
        upCustomerMatches.Update();
    }

    /// <summary>
    /// Splits the chosen match on '*' and adds only the username, field 1, to the distribution
    /// list. A field that itself contains '*' shifts every later field to a different index. The
    /// registered startup script calls the client-side closeModal function after the postback.
    /// </summary>
    protected void lbCustomerMatches_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (lbCustomerMatches.SelectedIndex != -1)
        {
            string selectedItem = lbCustomerMatches.SelectedItem.Text;
            string[] selectedItemSplit = selectedItem.Split(new char[] { '*' });
            string name = selectedItemSplit[0];
            string email = selectedItemSplit[3];
            string phone = selectedItemSplit[2];
            string username = selectedItemSplit[1];

            lbDistributionList.Items.Add(username);
            upDistributionList.Update();

            txtAddlEmail.Text = string.Empty;
            txtAddlEmail.Focus();

            ScriptManager.RegisterStartupScript(Page, this.GetType(), "MyKey", "closeModal();", true);
        }
    }
}
