/*
 * Turns a multi-step wizard into a self-service ticket and lists the current user's earlier
 * tickets above it. On the first request Page_Load creates an empty folder under SelfServiceTemp
 * with a new guid name and keeps that name in a hidden field. The attachment grid, the summary
 * step and the finish handler all read that same folder, and finishing moves its files under
 * ticketAttachments. The problem-kind lists cascade from event to area to definition, and each
 * refill resets the lists below it. The user name stored on the first request drives both the
 * earlier-ticket query and the "myself" choice.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// The self-service page (SelfService.aspx, served by its generated class ASP.selfservice_aspx): a user
/// reports a problem through the wizard (site and location, who it is for, the kind of problem and the
/// asset, a description, more people to tell, attachments) and it becomes a self-service ticket; the
/// user's earlier tickets are listed above. Written from the handlers and controls that class names.
/// </summary>
public partial class SelfService : System.Web.UI.Page
{
    /// <summary>
    /// Runs on every request, so the folder and the user name are set only on the first one, while
    /// the earlier-ticket parameters are reset on every postback.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // Later postbacks read the name from the hidden field, which keeps the name captured
            // on the first request rather than looking it up again.
            hdnCustomerName.Value = UserDetails.GetCurrentUserName();
            // the wizard's attachments are kept in a folder of their own until the ticket is made
            string tempDirectory = Guid.NewGuid().ToString();
            Directory.CreateDirectory(Path.Combine(Server.MapPath("~/SelfServiceTemp"), tempDirectory));
            hdnSelfServiceDirectory.Value = tempDirectory;
        }
        // Both parameters get the same stored user name, so the earlier-ticket query matches
        // either column against it.
        sqldsPreviousTickets.SelectParameters["CustomerName"].DefaultValue = hdnCustomerName.Value;
        sqldsPreviousTickets.SelectParameters["CustomerWinLogin"].DefaultValue = hdnCustomerName.Value;
    }

    #region Wizard navigation
    /// <summary>
    /// The check applies only while the step holding upIssueAssign is active, and returning early
    /// leaves the wizard on that step. Otherwise the index moves forward but never past the last
    /// step. Landing on the last step fills the summary, so with five steps, going from index 3 to
    /// 4 fills it.
    /// </summary>
    protected void Wizard1_NextButtonClick(object sender, EventArgs e)
    {
        if (Wizard1.ActiveStep == upIssueAssign.Parent && txtIssueCustomer.Text.Trim() == string.Empty)
        {
            // the ticket needs the person it is for
            hdnLblIssueAssignedPersonMissing.Visible = true;
            return;
        }
        hdnLblIssueAssignedPersonMissing.Visible = false;
        if (Wizard1.ActiveStepIndex < Wizard1.WizardSteps.Count - 1)
            Wizard1.ActiveStepIndex++;
        if (Wizard1.ActiveStepIndex == Wizard1.WizardSteps.Count - 1)
            FillSummary();
    }

    /// <summary>
    /// Steps back one index and stops at 0 instead of going negative.
    /// </summary>
    protected void Wizard1_PreviousButtonClick(object sender, EventArgs e)
    {
        if (Wizard1.ActiveStepIndex > 0)
            Wizard1.ActiveStepIndex--;
    }

    /// <summary>
    /// An empty or unparsable site value becomes Guid.Empty. An empty list value is read as "0", so
    /// an event list with no selection gives an eventID of 0, the same as its placeholder item.
    /// </summary>
    protected void Wizard1_FinishButtonClick(object sender, EventArgs e)
    {
        Guid siteID;
        if (!Guid.TryParse(ddlSite.SelectedValue, out siteID))
            siteID = Guid.Empty;
        int eventID = Convert.ToInt32(ddlWizardEventList.SelectedValue == "" ? "0" : ddlWizardEventList.SelectedValue);
        int areaID = Convert.ToInt32(ddlWizardEventAreaList.SelectedValue == "" ? "0" : ddlWizardEventAreaList.SelectedValue);
        int definitionID = Convert.ToInt32(ddlWizardEventDefinitionList.SelectedValue == "" ? "0" : ddlWizardEventDefinitionList.SelectedValue);
        string systemName = SelectedAssetName();

        // An empty asset tag is passed as null, not as an empty string. The extra recipients go
        // through Ticket.GetDistributionListIdsList, and the current user name is passed twice.
        int ticketID = Ticket.AddNewTicket(Ticket.TicketGenerationType.SelfService, siteID, null, Ticket.TicketPriority.Normal,
            txtIssueDescription.Text, systemName, null, eventID, areaID, definitionID, DateTime.MinValue, null,
            txtIssueCustomer.Text, txtIssueCustomerEmail.Text, txtIssueCustomerPhone.Text, UserDetails.GetCurrentUserName(),
            UserDetails.GetCurrentUserName(), txtRoomNumber.Text, null, null, txtAssetTag.Text == string.Empty ? null : txtAssetTag.Text, null,
            ddlLocation.SelectedValue, null, Ticket.GetDistributionListIdsList(lbDistributionList.Items));

        // the wizard's attachments become the ticket's
        string tempPath = Path.Combine(Server.MapPath("~/SelfServiceTemp"), hdnSelfServiceDirectory.Value);
        // If the folder no longer exists, the ticket is created without any attachments.
        if (Directory.Exists(tempPath))
        {
            string ticketPath = Path.Combine(Server.MapPath("~/ticketAttachments"), ticketID.ToString());
            Directory.CreateDirectory(ticketPath);
            // Each file is moved first and then recorded as one row holding the ticket id and the
            // bare file name, using a connection opened just for that row.
            foreach (string file in Directory.GetFiles(tempPath))
            {
                File.Move(file, Path.Combine(ticketPath, Path.GetFileName(file)));
                using (SqlConnection conn = new SqlConnection(Globals.ConnString))
                {
                    SqlCommand command = new SqlCommand("INSERT INTO SMTickets_Attachments VALUES(@ticketID,@fileName)", conn);
                    command.Parameters.AddWithValue("@ticketID", ticketID);
                    command.Parameters.AddWithValue("@fileName", Path.GetFileName(file));
                    conn.Open();
                    command.ExecuteNonQuery();
                }
            }
            // The folder is removed recursively only after every file has been moved out of it.
            Directory.Delete(tempPath, true);
        }
        Ticket.LogTicketHistory(ticketID, UserDetails.GetCurrentUserName(), DateTime.Now, "Ticket", "", ticketID.ToString());

        lblSelfServicePreviousTickets.Text = ticketID.ToString();
        // The redirect is a fresh GET and not a postback. Page_Load therefore makes a new empty
        // folder and the wizard starts over, with the new ticket id in the query string.
        Response.Redirect(Request.Path + "?ticket=" + ticketID);
    }

    protected void WizardStep0_Activate(object sender, EventArgs e)
    {
        // the first step opens on the first request, before the later steps' panels are built
        if (hdnLblIssueAssignedPersonMissing != null)
            hdnLblIssueAssignedPersonMissing.Visible = false;
    }

    /// <summary>
    /// Echoes the first step's choices on the second step. The room number is free text and is
    /// HTML-encoded before display.
    /// </summary>
    protected void WizardStep1_Activate(object sender, EventArgs e)
    {
        lblStep2SiteName.Text = ddlSite.SelectedItem != null ? ddlSite.SelectedItem.Text : string.Empty;
        lblStep2Location.Text = ddlLocation.SelectedValue;
        lblWizardStep2RoomNumberValue.Text = HttpUtility.HtmlEncode(txtRoomNumber.Text);
    }

    /// <summary>
    /// Hides any message left over from the distribution-list handlers whenever this step is
    /// entered.
    /// </summary>
    protected void WizardStep2_Activate(object sender, EventArgs e)
    {
        hdnLblInvalidEmail.Visible = hdnLblItemExists.Visible = hdnLblItemNotSelected.Visible = false;
    }

    /// <summary>The review step: what the ticket will hold.</summary>
    private void FillSummary()
    {
        lblSummarySiteName.Text = ddlSite.SelectedItem != null ? ddlSite.SelectedItem.Text : string.Empty;
        lblSummaryLocation.Text = ddlLocation.SelectedValue;
        lblSummaryRoomNumber.Text = HttpUtility.HtmlEncode(txtRoomNumber.Text);
        lblSummaryIssueCustName.Text = HttpUtility.HtmlEncode(txtIssueCustomer.Text);
        lblSummaryIssueCustEmail.Text = HttpUtility.HtmlEncode(txtIssueCustomerEmail.Text);
        lblSummaryIssueCustPhone.Text = HttpUtility.HtmlEncode(txtIssueCustomerPhone.Text);
        lblSummaryIssueType.Text = ddlWizardEventList.SelectedValue != "0" && ddlWizardEventList.SelectedItem != null ? ddlWizardEventList.SelectedItem.Text : string.Empty;
        lblSummaryIssueArea.Text = ddlWizardEventAreaList.SelectedValue != "0" && ddlWizardEventAreaList.SelectedItem != null ? ddlWizardEventAreaList.SelectedItem.Text : string.Empty;
        lblSummaryIssueDefinition.Text = ddlWizardEventDefinitionList.SelectedValue != "0" && ddlWizardEventDefinitionList.SelectedItem != null ? ddlWizardEventDefinitionList.SelectedItem.Text : string.Empty;
        lblSummaryAffectedAsset.Text = HttpUtility.HtmlEncode(SelectedAssetName());
        lblSummaryAssetTag.Text = HttpUtility.HtmlEncode(txtAssetTag.Text);
        PanelSummaryAssetTag.Visible = txtAssetTag.Text != string.Empty;
        lblSummaryProblemDesc.Text = HttpUtility.HtmlEncode(txtIssueDescription.Text);
        string tempPath = Path.Combine(Server.MapPath("~/SelfServiceTemp"), hdnSelfServiceDirectory.Value);
        lblNumberofAttachments.Text = (Directory.Exists(tempPath) ? Directory.GetFiles(tempPath).Length : 0).ToString();
    }

    /// <summary>
    /// Filter "0" reads the computer list and "1" reads the asset list. Filters "2" and "3", or a
    /// list with no selection, give an empty name, so those choices store no system name on the
    /// ticket.
    /// </summary>
    private string SelectedAssetName()
    {
        if (rdoWizardAssetFilter.SelectedValue == "0" && ddlComputers.SelectedItem != null)
            return ddlComputers.SelectedItem.Text;
        if (rdoWizardAssetFilter.SelectedValue == "1" && ddlAssets.SelectedItem != null)
            return ddlAssets.SelectedItem.Text;
        return string.Empty;
    }
    #endregion

    #region Site and location
    /// <summary>
    /// Rebinding makes ddlLocation_DataBinding and ddlLocation_DataBound run for the newly chosen
    /// site.
    /// </summary>
    protected void ddlSite_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        ddlLocation.DataBind();
    }

    /// <summary>
    /// Clearing before the bind leaves only the new site's locations in the list.
    /// </summary>
    protected void ddlLocation_DataBinding(object sender, EventArgs e)
    {
        ddlLocation.Items.Clear();
    }

    /// <summary>
    /// A site with no locations leaves the list disabled.
    /// </summary>
    protected void ddlLocation_DataBound(object sender, EventArgs e)
    {
        ddlLocation.Enabled = ddlLocation.Items.Count > 0;
    }
    #endregion

    #region Who the ticket is for
    /// <summary>
    /// Choosing "myself" fills in the current user and that user's e-mail address. The other choice
    /// blanks both so another person can be typed. Only the name box and the find button depend on
    /// the choice; e-mail and phone stay editable either way.
    /// </summary>
    protected void RadioButton_CheckedChanged(object sender, EventArgs e)
    {
        if (rdMyself.Checked)
        {
            txtIssueCustomer.Text = UserDetails.GetCurrentUserName();
            txtIssueCustomerEmail.Text = UserDetails.GetEmail(txtIssueCustomer.Text);
        }
        else
        {
            txtIssueCustomer.Text = txtIssueCustomerEmail.Text = string.Empty;
        }
        txtIssueCustomer.Enabled = btnFindAssignedPerson.Visible = rdNotMyself.Checked;
        txtIssueCustomerEmail.Enabled = txtIssueCustomerPhone.Enabled = true;
        hdnLblIssueAssignedPersonMissing.Visible = false;
    }

    /// <summary>
    /// An empty search shows the missing-person message and leaves the results empty. Each result
    /// shows the user name, and its value holds "name|email" so selecting it can fill both boxes.
    /// </summary>
    protected void btnFindAssignedPerson_Click(object sender, EventArgs e)
    {
        lbIssueSearchResults.Items.Clear();
        if (txtIssueCustomer.Text.Trim() == string.Empty)
        {
            hdnLblIssueAssignedPersonMissing.Visible = true;
            return;
        }
        hdnLblIssueAssignedPersonMissing.Visible = false;
        foreach (KeyValuePair<string, string> user in FindUsers(txtIssueCustomer.Text.Trim()))
            lbIssueSearchResults.Items.Add(new ListItem(user.Key, user.Key + "|" + user.Value));
        pnlSearchResults.Visible = pnlSearchResultsButtons.Visible = true;
    }

    protected void btnIssueSelectResult_Click(object sender, EventArgs e)
    {
        if (lbIssueSearchResults.SelectedItem != null)
        {
            // A user with no address gives a value like "name|", which splits into the name and an
            // empty string. The Length check covers a value with no '|' at all.
            string[] user = lbIssueSearchResults.SelectedValue.Split('|');
            txtIssueCustomer.Text = user[0];
            txtIssueCustomerEmail.Text = user.Length > 1 ? user[1] : string.Empty;
        }
        pnlSearchResults.Visible = pnlSearchResultsButtons.Visible = false;
    }

    protected void btnCancelFindPerson_Click(object sender, EventArgs e)
    {
        pnlSearchResults.Visible = pnlSearchResultsButtons.Visible = false;
    }

    /// <summary>The users whose name or e-mail address holds the text: user name to e-mail address.</summary>
    private static Dictionary<string, string> FindUsers(string text)
    {
        Dictionary<string, string> users = new Dictionary<string, string>();
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand command = new SqlCommand("SELECT User_Name, Email FROM SMUsers WHERE IsActive = 1 AND (User_Name LIKE @text OR Email LIKE @text) ORDER BY User_Name", conn);
            command.Parameters.AddWithValue("@text", "%" + text + "%");
            conn.Open();
            using (SqlDataReader reader = command.ExecuteReader())
                while (reader.Read())
                    users[reader.GetString(0)] = Convert.ToString(reader.GetValue(1));
        }
        return users;
    }
    #endregion

    #region The kind of problem
    /// <summary>
    /// The "0" placeholder comes first, and each event's text is its name with its Event_ID as the
    /// value.
    /// </summary>
    protected void ddlWizardEventList_OnInit(object sender, EventArgs e)
    {
        // filled on every request: items added before view state is tracked aren't kept in it
        ddlWizardEventList.Items.Clear();
        ddlWizardEventList.Items.Add(new ListItem("---------", "0"));
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand command = new SqlCommand("SELECT Event_ID, Event_Name FROM SMEvents ORDER BY Event_Name", conn);
            conn.Open();
            using (SqlDataReader reader = command.ExecuteReader())
                while (reader.Read())
                    ddlWizardEventList.Items.Add(new ListItem(reader.GetString(1), reader.GetValue(0).ToString()));
        }
    }

    /// <summary>
    /// The area list gets only top-level categories of the event, where Parent_ID is NULL. Passing
    /// null SQL leaves the definition list with just its placeholder, so an old definition can't
    /// outlast a changed event.
    /// </summary>
    protected void ddlWizardEventList_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        FillCategories(ddlWizardEventAreaList, "SELECT ID, Name FROM SMEventCategories WHERE Event_ID = @id AND Parent_ID IS NULL ORDER BY Name", ddlWizardEventList.SelectedValue);
        FillCategories(ddlWizardEventDefinitionList, null, null);
        upWizardEventArea.Update();
        upWizardEventDefinition.Update();
    }

    /// <summary>
    /// Definitions are the child categories of the chosen area. Picking the area placeholder "0"
    /// leaves only the placeholder.
    /// </summary>
    protected void ddlWizardEventAreaList_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        FillCategories(ddlWizardEventDefinitionList, "SELECT ID, Name FROM SMEventCategories WHERE Parent_ID = @id ORDER BY Name", ddlWizardEventAreaList.SelectedValue);
        upWizardEventDefinition.Update();
    }

    protected void ddlWizardEventDefinitionList_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        upWizardEventDefinition.Update();
    }

    /// <summary>Refills a list with its "---------" item and the categories the query gives for the id.</summary>
    private static void FillCategories(DropDownList list, string sql, string id)
    {
        list.Items.Clear();
        list.Items.Add(new ListItem("---------", "0"));
        int parent;
        if (sql == null || !int.TryParse(id, out parent) || parent == 0)
            return;
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand command = new SqlCommand(sql, conn);
            command.Parameters.AddWithValue("@id", parent);
            conn.Open();
            using (SqlDataReader reader = command.ExecuteReader())
                while (reader.Read())
                    list.Items.Add(new ListItem(reader.GetString(1), reader.GetValue(0).ToString()));
        }
    }
    #endregion

    #region The asset
    /// <summary>
    /// Values "0" and "1" both show the computer panel, "2" shows the user-defined panel and "3"
    /// shows the filter panel. Only "0" and "1" fill a list.
    /// </summary>
    protected void rdoWizardAssetFilter_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        string filter = rdoWizardAssetFilter.SelectedValue;
        divAssetComputer.Visible = filter == "0" || filter == "1";
        divAssetUserDefined.Visible = filter == "2";
        divAssetFilter.Visible = filter == "3";
        if (filter == "0")
        {
            // the computers of the chosen location, or those the user owns
            FetchComputersByLocationOrOwner.SelectParameters["WinLogin"].DefaultValue = UserDetails.GetCurrentUserName();
            ddlComputers.DataSource = FetchComputersByLocationOrOwner;
            ddlComputers.DataTextField = "MachineName";
            ddlComputers.DataValueField = "Asset_ID";
            ddlComputers.DataBind();
        }
        else if (filter == "1")
        {
            ddlAssets.Items.Clear();
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // Matches assets whose location name equals the selected location value.
                // Convert.ToString turns a NULL machine name into empty text.
                SqlCommand command = new SqlCommand("SELECT a.Asset_ID, a.MachineName FROM Assets a JOIN AssetLocation l ON l.Location_ID = a.Location_ID WHERE l.Location = @location ORDER BY a.MachineName", conn);
                command.Parameters.AddWithValue("@location", ddlLocation.SelectedValue);
                conn.Open();
                using (SqlDataReader reader = command.ExecuteReader())
                    while (reader.Read())
                        ddlAssets.Items.Add(new ListItem(Convert.ToString(reader.GetValue(1)), reader.GetValue(0).ToString()));
            }
        }
    }

    /// <summary>
    /// ExecuteScalar returns null when no asset has the tag, and that case shows an empty label.
    /// FillSummary later sets the same label to the typed tag.
    /// </summary>
    protected void btnSearchAssetTag_OnClick(object sender, ImageClickEventArgs e)
    {
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand command = new SqlCommand("SELECT MachineName FROM Assets WHERE AssetNumber = @tag", conn);
            command.Parameters.AddWithValue("@tag", txtAssetTag.Text.Trim());
            conn.Open();
            object name = command.ExecuteScalar();
            lblSummaryAssetTag.Text = name == null ? string.Empty : HttpUtility.HtmlEncode(Convert.ToString(name));
        }
    }
    #endregion

    #region The description
    /// <summary>
    /// Only data rows have the hidden question type. A type other than "1", "2" or "3" hides all
    /// three answer controls.
    /// </summary>
    protected void grdChecklist_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
            return;
        // the answer control of the question's type: yes/no, text or check box
        string type = ((HiddenField)e.Row.FindControl("hdnQuestionType")).Value;
        e.Row.FindControl("rdoChecklist").Visible = type == "1";
        e.Row.FindControl("txtChecklist").Visible = type == "2";
        e.Row.FindControl("cbChecklist").Visible = type == "3";
    }
    #endregion

    #region More people to tell
    protected void btnAddEmailToList_Click(object sender, EventArgs e)
    {
        string email = txtAddlEmail.Text.Trim();
        hdnLblInvalidEmail.Visible = hdnLblItemExists.Visible = hdnLblItemNotSelected.Visible = false;
        if (!Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$"))
            hdnLblInvalidEmail.Visible = true;
        else if (lbDistributionList.Items.FindByValue(email) != null)
            hdnLblItemExists.Visible = true;
        else
        {
            lbDistributionList.Items.Add(new ListItem(email, email));
            txtAddlEmail.Text = string.Empty;
        }
    }

    /// <summary>
    /// Users without an e-mail address are skipped. Each match shows as "name &lt;email&gt;" and
    /// its value is the bare address.
    /// </summary>
    protected void btnSearchForCustomer_Click(object sender, EventArgs e)
    {
        lbCustomerMatches.Items.Clear();
        foreach (KeyValuePair<string, string> user in FindUsers(txtAddlEmail.Text.Trim()))
            if (!string.IsNullOrEmpty(user.Value))
                lbCustomerMatches.Items.Add(new ListItem(user.Key + " <" + user.Value + ">", user.Value));
        lblSearchResults.Visible = lbCustomerMatches.Visible = btnSelectCustomer.Visible = btnCancelSearch.Visible = true;
    }

    /// <summary>
    /// Adds each selected match not already in the list, then closes the results the same way the
    /// cancel button does.
    /// </summary>
    protected void btnSelectCustomer_Click(object sender, EventArgs e)
    {
        hdnLblItemExists.Visible = hdnLblItemNotSelected.Visible = false;
        foreach (ListItem item in lbCustomerMatches.Items)
            if (item.Selected && lbDistributionList.Items.FindByValue(item.Value) == null)
                lbDistributionList.Items.Add(new ListItem(item.Value, item.Value));
        btnCancelSearch_Click(sender, e);
    }

    protected void btnCancelSearch_Click(object sender, EventArgs e)
    {
        lbCustomerMatches.Items.Clear();
        lblSearchResults.Visible = lbCustomerMatches.Visible = btnSelectCustomer.Visible = btnCancelSearch.Visible = false;
    }

    /// <summary>
    /// Shows the not-selected message when nothing is selected. Removing from the end keeps the
    /// lower indexes valid: with items 0 to 3 and 1 and 3 selected, removing 3 first leaves index 1
    /// pointing at the same item.
    /// </summary>
    protected void btnRemoveEmails_Click(object sender, EventArgs e)
    {
        hdnLblItemNotSelected.Visible = lbDistributionList.GetSelectedIndices().Length == 0;
        for (int i = lbDistributionList.Items.Count - 1; i >= 0; i--)
            if (lbDistributionList.Items[i].Selected)
                lbDistributionList.Items.RemoveAt(i);
    }
    #endregion

    #region Attachments
    /// <summary>
    /// Rebuilds the grid from the files that exist in the wizard folder right now. Each row is an
    /// object with one AttachmentName property, and the list is empty if the folder is gone.
    /// </summary>
    protected void btnUpdateWizAttachGridview_OnClick(object sender, EventArgs e)
    {
        List<object> files = new List<object>();
        string tempPath = Path.Combine(Server.MapPath("~/SelfServiceTemp"), hdnSelfServiceDirectory.Value);
        if (Directory.Exists(tempPath))
            foreach (string file in Directory.GetFiles(tempPath))
                files.Add(new { AttachmentName = Path.GetFileName(file) });
        grdTicketAttachments.DataSource = files;
        grdTicketAttachments.DataBind();
        upAttachments.Update();
    }

    /// <summary>
    /// Both paths are fully resolved first. The file is deleted only if it lies directly or deeper
    /// inside the wizard folder and exists, so an argument that resolves outside the folder deletes
    /// nothing. The grid is refreshed either way.
    /// </summary>
    protected void grdTicketAttachments_OnRowCommand(object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName != "DeleteAttachment")
            return;
        string tempPath = Path.GetFullPath(Path.Combine(Server.MapPath("~/SelfServiceTemp"), hdnSelfServiceDirectory.Value));
        string file = Path.GetFullPath(Path.Combine(tempPath, Convert.ToString(e.CommandArgument)));
        if (file.StartsWith(tempPath + Path.DirectorySeparatorChar) && File.Exists(file))
            File.Delete(file);
        btnUpdateWizAttachGridview_OnClick(sender, e);
    }

    /// <summary>
    /// Names longer than 37 characters show only what follows the first 37. The full name, prefix
    /// included, is still given to every button in the last cell as its CommandArgument so the
    /// delete handler can find the file.
    /// </summary>
    protected void grdTicketAttachments_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
            return;
        // the file name without the guid the upload put before it
        string name = e.Row.Cells[0].Text;
        if (name.Length > 37)
            e.Row.Cells[0].Text = name.Substring(37);
        foreach (Control control in e.Row.Cells[e.Row.Cells.Count - 1].Controls)
            if (control is IButtonControl)
                ((IButtonControl)control).CommandArgument = name;
    }
    #endregion

    #region Earlier tickets
    /// <summary>
    /// Cells are matched to columns by index, and only bound fields are looked at. The status id
    /// becomes its translated text. A known event id becomes its name, an unknown one becomes
    /// empty, and a NULL event id is left as bound.
    /// </summary>
    protected void gvPreviousTickets_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType != DataControlRowType.DataRow)
            return;
        System.Data.DataRowView row = (System.Data.DataRowView)e.Row.DataItem;
        for (int i = 0; i < e.Row.Cells.Count; i++)
        {
            BoundField field = gvPreviousTickets.Columns[i] as BoundField;
            if (field == null)
                continue;
            if (field.DataField == "Status_ID")
                e.Row.Cells[i].Text = HttpUtility.HtmlEncode(Ticket.GetStatusTranslatedValue(Convert.ToString(row["Status_ID"])));
            else if (field.DataField == "Event_ID" && row["Event_ID"] != DBNull.Value)
            {
                string name;
                e.Row.Cells[i].Text = Globals.GetEvents().TryGetValue(row["Event_ID"].ToString(), out name) ? HttpUtility.HtmlEncode(name) : string.Empty;
            }
        }
    }

    /// <summary>
    /// The first cell's text is used as the ticket key in the details link.
    /// </summary>
    protected void gvPreviousTickets_SelectedIndexChanged(object sender, EventArgs e)
    {
        Response.Redirect("~/Ticketing/_ticketDetails.aspx?Pk_Ticket=" + gvPreviousTickets.SelectedRow.Cells[0].Text);
    }

    /// <summary>
    /// Redirecting to the bare path drops any ?ticket= query and starts a fresh GET, so Page_Load
    /// sets up a new wizard folder.
    /// </summary>
    protected void btnCreateNewTicket_Click(object sender, EventArgs e)
    {
        Response.Redirect(Request.Path);
    }
    #endregion
}
