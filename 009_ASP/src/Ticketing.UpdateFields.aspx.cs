/*
 * Handles bulk actions and per-row display for the ticket list page, working through the page's
 * server controls and update panels. Custom fields move through a fixed sequence: LoadCustomFields
 * rebuilds the dynamic controls, PopulateCustomFields fills them from stored responses, and
 * SaveCustomFields writes them back and returns what changed. btnUpdateTicket_Click reassigns
 * every checked ticket, logs the change and, when mail is configured, hands a Ticket.Package to
 * SendTicketNotifications on a background thread. The notifier reloads the ticket itself and picks
 * an email template by ticket status. Other handlers switch the activity source, show a
 * system-details button, delete attachments and translate IDs in repeater rows.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;
using System.Data.SqlClient;
using System.Text;
using System.IO;
using System.Collections.Generic;
using System.Threading;
using System.Linq;
using System.Web.Services;

using GarlaVoEmailTemplate;
 
public partial class Ticketing : System.Web.UI.Page
{
    /// <summary>
    /// Returns an empty string when the mapped file does not exist. Otherwise it divides the byte
    /// count by 1024 until it drops below 1024 or the unit is TB, then formats it with at most one
    /// decimal. For example, 1,572,864 bytes becomes 1536 KB, then 1.5 MB, giving "1.5MB". 2048
    /// bytes gives "2KB" because "0.#" drops a zero decimal, and 500 bytes gives "500B".
    /// </summary>
    protected static string GetFileSize(string filename)
    {
        string size = string.Empty;
        if (File.Exists(HttpContext.Current.Server.MapPath(filename)))
        {
            string[] units = { "B", "KB", "MB", "GB", "TB" };
            double length = new FileInfo(HttpContext.Current.Server.MapPath(filename)).Length;
            int order = 0;
            // The order bound keeps the index inside units, so anything at or above 1024 TB stays
            // in TB, e.g. 2048 TB prints "2048TB".
            while (length >= 1024 && order < units.Length - 1)
            {
                order++;
                length /= 1024;
            }
            size = string.Format("{0:0.#}{1}", length, units[order]);
        }
        return size;
    }

    /// <summary>
    /// Swaps which declared SqlDataSource feeds the Comments control, matched by ID string, then
    /// rebinds it and pushes the activity panel to the client. Checked uses
    /// SqlDS_GvTicket_PrevComments and unchecked uses the _old source.
    /// </summary>
    protected void cbShowAllActivity_CheckedChanged(object sender, EventArgs e)
    {
        //change datasource
        if (cbShowAllActivity.Checked == true)
        {
            Comments.DataSourceID = "SqlDS_GvTicket_PrevComments";
            Comments.DataBind();
            upActivity.Update();
        }
        else
        {
            Comments.DataSourceID = "SqlDS_GvTicket_PrevComments_old";
            Comments.DataBind();
            upActivity.Update();
        }
    }

    /// <summary>
    /// Checks three asset tables in turn and stops at the first one that links the ticket's assets
    /// to a non-null ID. The placeholder is cleared first so repeated calls never stack buttons.
    /// The panel is updated even when no button is added, so a stale button disappears on the
    /// client.
    /// </summary>
    protected void GetSystemDetails(int ticketid)
    {
        bool ShowSystemDetails = false;
        plSystemDetails.Controls.Clear();

        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("SELECT ManagedSystem_ID FROM Assets WHERE Asset_ID IN (SELECT Asset_ID FROM AssetTicketAssign WHERE PK_Ticket = " + ticketid + ")", conn);
            conn.Open();
            // ExecuteScalar reads only the first column of the first row. It returns null when
            // there are no rows and DBNull when that value is NULL; both count as "no system".
            object sysid = cmd.ExecuteScalar();
            conn.Close();

            if (sysid != null && sysid != DBNull.Value)
            {
                ShowSystemDetails = true;
            }
        }

        // This fallback query runs only when the previous lookup found nothing. The same guard
        // repeats for the third table.
        if (!ShowSystemDetails)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT ChromeID FROM MDM_Chrome_Asset_Assignment WHERE AssetID IN (SELECT Asset_ID FROM AssetTicketAssign WHERE PK_Ticket = " + ticketid + ")", conn);
                conn.Open();
                object sysid = cmd.ExecuteScalar();
                conn.Close();

                if (sysid != null && sysid != DBNull.Value)
                {
                    ShowSystemDetails = true;
                }
            }
        }

        if (!ShowSystemDetails)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT MDMID FROM MDM_Asset_Assignment WHERE AssetID IN (SELECT Asset_ID FROM AssetTicketAssign WHERE PK_Ticket = " + ticketid + ")", conn);
                conn.Open();
                object sysid = cmd.ExecuteScalar();
                conn.Close();

                if (sysid != null && sysid != DBNull.Value)
                {
                    ShowSystemDetails = true;
                }
            }
        }

        if (ShowSystemDetails)
        {
            Button btnSystemDetails = new Button();
            // The leading "return" lets the client function's result decide whether the button
            // posts back; returning false cancels the postback.
            btnSystemDetails.OnClientClick = "return ShowSystemDetails(" + ticketid + ")";
            btnSystemDetails.Text = Resources.SMResources.SystemDetailsText;
            btnSystemDetails.CssClass = "btn btn-primary no-margin";
            plSystemDetails.Controls.Add(btnSystemDetails);
        }
        upPlaceholder.Update();
    }

    /// <summary>
    /// The parameter is object so the method fits ParameterizedThreadStart, and it must be a
    /// Ticket.Package. The ticket is reloaded by ID rather than read from page controls, so it
    /// works off the page thread. Status "O", "N" and "C" pick the Update, Open or Close template.
    /// Any other status leaves an empty template, and only "O" and "N" have later send branches.
    /// </summary>
    public static void SendTicketNotifications(object obj)
    {
        Ticket.Package p = (Ticket.Package)obj;

        Ticket ticket = new Ticket();
        ticket.Load(p.ticketID);
        string siteName = ticket.siteName;
        string Loc = string.Empty;
        // The location is nullable; when it is null, Loc stays an empty string in every message.
        if (ticket.location != null) Loc = Location.GetLocationTextFromID((int)ticket.location);
        string summary = ticket.summary;

        
        List<string> techs_email = Ticket.GetTechsAssignedEmail(p.ticketID);
        List<string> cust_email = Ticket.GetDistributionListEmail(p.ticketID);

        GarlaVoEmailTemplate.EmailTemplate template = new GarlaVoEmailTemplate.EmailTemplate();
        // Status is upper-cased, so "o" and "O" take the same branch; the two later switches rely
        // on the same normalization.
        switch (ticket.status.ToUpper())
        {
            case "O":
                //updated ticket
                template.LoadByEventTAD(ticket.eventType.Value, ticket.eventArea, ticket.eventDefinition, SMEvent.EventEmailTemplateType.Update);
                // An id of 0 means no template matched this event type, area and definition, so
                // the built-in default for that event is used instead.
                if (template.id == 0) template = new GarlaVoEmailTemplate.EmailTemplate().UpdateDefault();
                break;
            case "N":
                //new ticket
                template.LoadByEventTAD(ticket.eventType.Value, ticket.eventArea, ticket.eventDefinition, SMEvent.EventEmailTemplateType.Open);
                if (template.id == 0) template = new GarlaVoEmailTemplate.EmailTemplate().OpenDefault();
                break;
            case "C":
                //closed ticket
                template.LoadByEventTAD(ticket.eventType.Value, ticket.eventArea, ticket.eventDefinition, SMEvent.EventEmailTemplateType.Close);
                if (template.id == 0) template = new GarlaVoEmailTemplate.EmailTemplate().CloseDefault();
                break;

            default:
                break;
        }

        // Closed tickets are mailed one address at a time, with one history row per recipient.
        // Open and new tickets below send each list in one call and log a single joined row.
        if (ticket.status.ToUpper() == "C")
        {
            foreach (string e in techs_email)
            {
                EmailServer.SendTicketClosedNotice
                    (e, siteName, Loc, p.ticketID, summary, p.user, template.title, template.message, template.messageHTML, p.comment, template.includeLink, p.techLink);
                Ticket.LogTicketHistory
                    (p.ticketID, UserDetails.GetCurrentUserName(), DateTime.Now, 
                        Resources.SMResources.NotificationText, 
                        string.Empty, Resources.SMResources.EmailSentText + " to " + e);
            }
            // Customers receive the comment text only when it is a Public comment. Technicians
            // above always get it.
            foreach (string e in cust_email)
            {
                EmailServer.SendTicketClosedNotice
                    (e, siteName, Loc, p.ticketID, summary, p.user, template.title, template.message, template.messageHTML, p.commentType == Ticket.TicketCommentType.Public ? p.comment : "", template.includeLink, p.customerLink);
                Ticket.LogTicketHistory
                    (p.ticketID, UserDetails.GetCurrentUserName(), DateTime.Now,
                        Resources.SMResources.NotificationText,
                        string.Empty, Resources.SMResources.EmailSentText + " to " + e);
            }
        }
        else
        {
            // This switch notifies technicians and the next one notifies customers. History is
            // logged only when the list has at least one address, e.g. "sent to a, b".
            switch (ticket.status.ToUpper())
            {
                case "O":
                    EmailServer.SendTicketChangeNotification
                        (p.ticketID, techs_email, p.ticketChanges, p.user, template.title, template.message, template.messageHTML, p.comment, template.includeLink, p.techLink);

                    if (techs_email.Count > 0)
                    {
                        Ticket.LogTicketHistory
                            (p.ticketID, UserDetails.GetCurrentUserName(), DateTime.Now,
                                Resources.SMResources.NotificationText, 
                                string.Empty, Resources.SMResources.EmailSentText + " to " + string.Join(", ", techs_email.ToArray()));
                    }
                    break;
                case "N":
                    // These casts require eventType and estimatedCompletionDate to have values for
                    // new tickets.
                    EmailServer.SendSelfServiceTicketNotification(techs_email, siteName, Loc, ticket.roomNumber,
                        SMEvent.GetTranslatedTypeName((int)ticket.eventType), SMEvent.GetCategoryName(ticket.eventArea), SMEvent.GetCategoryName(ticket.eventDefinition),
                        null, ticket.deviceName, null, ticket.summary, p.user, 
                        null, ticket.customerPhone, DateTime.Now, (DateTime)ticket.estimatedCompletionDate, ticket.id, template.title, template.message, template.messageHTML, p.comment, template.includeLink, p.techLink);

                    if (techs_email.Count > 0)
                    {
                        Ticket.LogTicketHistory
                            (p.ticketID, UserDetails.GetCurrentUserName(), DateTime.Now,
                                Resources.SMResources.NotificationText,
                                string.Empty, Resources.SMResources.EmailSentText + " to " + string.Join(", ", techs_email.ToArray()));
                    }
                    break;
                default:
                    break;
            }


            switch (ticket.status.ToUpper())
            {
                case "O":
                    // Open tickets email customers only for a non-empty public comment; otherwise
                    // both the send and the history entry are skipped. btnUpdateTicket_Click sets
                    // an empty comment, so its reassignments never reach customers by this branch.
                    if (p.comment == string.Empty || p.commentType != Ticket.TicketCommentType.Public) break;//do not include
                    EmailServer.SendTicketChangeNotification
                        (p.ticketID, cust_email, p.ticketChanges, p.user, template.title, template.message, template.messageHTML, p.commentType == Ticket.TicketCommentType.Public ? p.comment : "", template.includeLink, p.customerLink);
                    if (cust_email.Count > 0)
                        Ticket.LogTicketHistory
                            (p.ticketID, UserDetails.GetCurrentUserName(), DateTime.Now,
                                Resources.SMResources.NotificationText, 
                                string.Empty, Resources.SMResources.EmailSentText + " to " + string.Join(", ", cust_email.ToArray()));
                    break;
                case "N":
                    EmailServer.SendSelfServiceTicketNotification(cust_email, siteName, Loc, ticket.roomNumber, 
                        SMEvent.GetTranslatedTypeName((int)ticket.eventType), SMEvent.GetCategoryName(ticket.eventArea), SMEvent.GetCategoryName(ticket.eventDefinition), 
                        null, ticket.deviceName, null, ticket.summary, p.user, 
                        null, ticket.customerPhone, DateTime.Now, (DateTime)ticket.estimatedCompletionDate, ticket.id, template.title, template.message, template.messageHTML, p.commentType == Ticket.TicketCommentType.Public ? p.comment : "", template.includeLink, p.customerLink);
                    if (cust_email.Count > 0)
                        Ticket.LogTicketHistory
                            (p.ticketID, UserDetails.GetCurrentUserName(), DateTime.Now,
                                Resources.SMResources.NotificationText,
                                string.Empty, Resources.SMResources.EmailSentText + " to " + string.Join(", ", cust_email.ToArray()));
                    break;
                default:
                    break;
            }
        }
    }

    /// <summary>
    /// A page method callable from client script that returns the JSON held in the checklist record
    /// with this ID.
    /// </summary>
    [WebMethod]
    public static string LoadChecklist(int id)
    {
        Portal.ChecklistResponse record = new Portal.ChecklistResponse();
        record.Load(id);

        return record.json;
    }

    /// <summary>
    /// Loads the same kind of record as LoadChecklist but returns its stored response instead of
    /// its JSON.
    /// </summary>
    [WebMethod]
    public static string LoadChecklistResponse(int id)
    {
        Portal.ChecklistResponse record = new Portal.ChecklistResponse();
        record.Load(id);

        return record.response;
    }

    /// <summary>
    /// Rebuilds the ticket custom-field controls from their definitions. PopulateCustomFields and
    /// SaveCustomFields both read whatever this leaves in plCustomControls, so it must run before
    /// them.
    /// </summary>
    public void LoadCustomFields()
    {
        plCustomControls.Controls.Clear();
        List<Control> controls = CustomControlExtensions.LoadCustomWebControls(CustomControl.PRODUCT.Ticket);
        foreach (Control i in controls)
        {
            plCustomControls.Controls.Add(i);
        }
        upCustomFields.Update();
    }

    /// <summary>
    /// Fills the existing custom controls with the responses stored for this ticket. The
    /// clear-and-re-add step installs whatever list PopulateCustomControls returns.
    /// </summary>
    public void PopulateCustomFields(int ticketid)
    {
        List<CustomControl.Response> data = new List<CustomControl.Response>();
        CustomControlExtensions.Load(data, CustomControl.PRODUCT.Ticket, ticketid);

        // The Cast and ToList copy the controls into a separate list, so clearing the placeholder
        // below does not empty the list being passed on.
        List<Control> controls = plCustomControls.Controls.Cast<Control>().ToList();
        List<Control> newControls = CustomControlExtensions.PopulateCustomControls(controls, data);

        plCustomControls.Controls.Clear();
        foreach (Control i in newControls)
        {
            plCustomControls.Controls.Add(i);
        }
        upCustomFields.Update();
    }

    /// <summary>
    /// Snapshots stored responses, deletes them, saves fresh ones read from the controls, and
    /// returns a map of field label to (old, new) joined text. Two loads are needed: oldValues is
    /// kept for the comparison, while newValues is loaded only to tell Delete what to remove and is
    /// then cleared.
    /// </summary>
    public Dictionary<string, KeyValuePair<string, string>> SaveCustomFields(int ticketID)
    {
        //save current data
        Dictionary<string, KeyValuePair<string, string>> ticketChanges = new Dictionary<string, KeyValuePair<string, string>>();
        List<CustomControl.Response> oldValues = new List<CustomControl.Response>();
        CustomControlExtensions.Load(oldValues, CustomControl.PRODUCT.Ticket, ticketID);

        //delete old values
        List<CustomControl.Response> newValues = new List<CustomControl.Response>();
        CustomControlExtensions.Load(newValues, CustomControl.PRODUCT.Ticket, ticketID);
        CustomControlExtensions.Delete(newValues, CustomControl.PRODUCT.Ticket, ticketID);

        //set new control values
        newValues.Clear();
        foreach (Control c in plCustomControls.Controls)
        {
            // Types are matched exactly with GetType, so subclasses and other control kinds add
            // nothing. IDs must be "custom" followed by an integer, e.g. "custom12" gives control
            // 12; any other ID makes Convert throw.
            if (c.GetType() == typeof(DropDownList))
            {
                CustomControl.Response resp = new CustomControl.Response();
                resp.controlid = Convert.ToInt32(c.ID.Replace("custom", ""));
                resp.producttype = CustomControl.PRODUCT.Ticket;
                resp.productid = ticketID;

                // Only the first selected item is stored, and its Text rather than its Value is
                // saved.
                foreach (ListItem item in ((DropDownList)c).Items)
                {
                    if (item.Selected)
                    {
                        resp.responses.Add(item.Text);
                        break;
                    }
                }
                newValues.Add(resp);
            }
            if (c.GetType() == typeof(ListBox))
            {
                CustomControl.Response resp = new CustomControl.Response();
                resp.controlid = Convert.ToInt32(c.ID.Replace("custom", ""));
                resp.producttype = CustomControl.PRODUCT.Ticket;
                resp.productid = ticketID;
                // A list box stores every selected item's text in list order, so none selected
                // stores an empty response list.
                foreach (ListItem item in ((ListBox)c).Items)
                {
                    if (item.Selected)
                    {
                        resp.responses.Add(item.Text);
                    }
                }
                newValues.Add(resp);
            }
            if (c.GetType() == typeof(TextBox))
            {
                CustomControl.Response resp = new CustomControl.Response();
                resp.controlid = Convert.ToInt32(c.ID.Replace("custom", ""));
                resp.producttype = CustomControl.PRODUCT.Ticket;
                resp.productid = ticketID;
                // A text box always stores exactly one response, even when it is empty.
                resp.responses.Add(((TextBox)c).Text);
                newValues.Add(resp);
            }
        }

        //save new values
        CustomControlExtensions.Save(newValues);

        //compare old to new
        Dictionary<string, KeyValuePair<string, string>> changes = new Dictionary<string, KeyValuePair<string, string>>();
        // Comparison runs over all defined ticket fields, not just the controls present, so a
        // field missing from the placeholder shows a change only if it had stored values.
        List<CustomControl> allCustomFields = new List<CustomControl>();
        CustomControlExtensions.Load(allCustomFields, CustomControl.PRODUCT.Ticket);

        foreach (CustomControl i in allCustomFields)
        {
            // Each response's values are joined with commas, then multiple responses for one
            // control are joined again. For example, old ["A"] and new ["A","C"] give "A" versus
            // "A,C", which is recorded as a change. Labels are used as dictionary keys, so two
            // fields sharing a label make Add throw.
            List<string> originalValue = oldValues.Where(response => response.controlid == i.id).Select(response => string.Join(",", response.responses.ToArray())).ToList();
            List<string> newValue = newValues.Where(response => response.controlid == i.id).Select(response => string.Join(",", response.responses.ToArray())).ToList();
            string originalStringValue = string.Join(",", originalValue.ToArray());
            string newStringValue = string.Join(",", newValue.ToArray());
            if (originalStringValue != newStringValue)
            {
                changes.Add(i.label, new KeyValuePair<string, string>(originalStringValue, newStringValue));
            }
        }
        return changes;
    }

    /// <summary>
    /// The ticket ID and file name come from hidden fields, and nothing happens if either is empty.
    /// The disk file is deleted only when both containment checks pass, but the database row is
    /// removed either way. An IOException from the delete is swallowed so the database and history
    /// steps still run. History, attachments and the panel are refreshed afterwards.
    /// </summary>
    protected void btnDeleteAttachment_Click(object sender, EventArgs e)
    {
        string id = hdnTicketID.Value;
        string file = hdnFileName.Value;
        string attachmentPath = Server.MapPath(".\\TicketAttachments\\" + id);
        string fullPath = attachmentPath + "\\" + file;

        if (id != string.Empty && file != string.Empty)
        {
            string attachmentsRoot = Server.MapPath(".\\TicketAttachments");
            // The first check keeps the ticket folder under the attachments root; the second keeps
            // the file inside that ticket folder. A name such as "..\\x" therefore resolves
            // outside and is not touched.
            if (IsWithinFolder(attachmentPath, attachmentsRoot) && IsWithinFolder(fullPath, attachmentPath))
            {
                FileInfo f = new FileInfo(fullPath);
                //delete from file
                try
                {
                    f.Delete();
                }
                catch (IOException)
                {
                }
            }

            //delete from db
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = 
                    new SqlCommand("DELETE FROM SMTickets_Attachments WHERE Ticket_ID = @ticketid and Attachment_Url = @file", conn);
                cmd.Parameters.AddWithValue("ticketid", id);
                cmd.Parameters.AddWithValue("file", file);
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }

            //Add the deletion of file to History
            Ticket.LogTicketHistory(Convert.ToInt32(id), UserDetails.GetCurrentUserName(), DateTime.Now,
                                        "Attachments", "", Resources.SMResources.Ticketing_History_RemovedAttachment.Replace("{0}", file.Substring(37)));
            PopulateTicketHistory(Convert.ToInt32(id));
            PopulateAttachments(Convert.ToInt32(id));
            upTicketAttachments.Update();
        }
    }
    
    /// <summary>
    /// Both paths go through Path.GetFullPath, which resolves ".." segments, and the root gets a
    /// trailing separator before the prefix test. With folder C:\a\b, the path C:\a\bc\x fails
    /// because "C:\a\b\" is not its prefix. The comparison ignores case.
    /// </summary>
    private static bool IsWithinFolder(string path, string folder)
    {
        string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
    }

    //used specifically in the btnUpdateTicket_Click function below
    protected void PopulateUpdateFields()
    {
        //get rights group from usertype
        //populate the technician list box with technicians that fall in the rights group

        //find the site ID
        DataTable usertypeDT = new DataTable();
        // Finds the site for the current user's group; only the first returned row is used. With
        // no rows, siteid stays empty and is still passed to the user query below.
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.CommandText = "usp_FetchSiteForUserType";
            cmd.Parameters.AddWithValue("usertype", UserDetails.GetUserGroup(UserDetails.GetUserIDFromUserName(UserDetails.GetCurrentUserName())));
            conn.Open();
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            sda.Fill(usertypeDT);
            conn.Close();
        }

        //Get the siteid
        string siteid = string.Empty;
        DataRow dr;
        if (usertypeDT.Rows.Count > 0)
        {
            dr = usertypeDT.Rows[0];
            siteid = dr["Site_ID"].ToString();
        }
        else
        {
            //will be a problem with assigning techs
        }

        // Clears any prior selection before rebinding so the list opens with nobody chosen.
        lbUpdateTechnicians.ClearSelection();

        //query the user_name, pk_user for users in the site
        DataTable dt = new DataTable();
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            // Lists active users whose user type has an active access assignment to the site,
            // sorted by name. The WHERE conditions on s and a drop any rows the LEFT JOINs leave
            // unmatched.
            string qs = "select user_name, pk_user from smusers LEFT JOIN SMUser_Types g ON g.PK_User_Type = SMUsers.Pk_User_Type LEFT JOIN Access_Assignment a ON a.FK_User_Type = g.Pk_User_Type LEFT JOIN Sites s ON s.Site_ID = a.FK_Site_ID WHERE s.Site_ID =@siteid AND a.isActive = 1 AND SMUsers.IsActive = 1 ORDER BY user_name";
            SqlCommand cmd = new SqlCommand(qs, conn);
            cmd.Parameters.AddWithValue("siteid", siteid);
            conn.Open();
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            sda.Fill(dt);
            conn.Close();
        }

        //check that all the selected users in the the Ticketing feature ID
        DataTable techUsers = dt.Clone();
        string TicketingRID = GetTicketingFeatureID();
        foreach (DataRow user in dt.Rows)
        {
            string userrightsgroup = UserDetails.GetRightsGroup(user["user_name"].ToString());

            // The rights group is a comma-separated ID list compared by exact string. With a
            // ticketing ID of "12", "3,12,7" matches but "112" does not. The loop has no break, so
            // an ID listed twice imports the user twice.
            string[] RightsIDs = userrightsgroup.Split(',');
            foreach (string rid in RightsIDs)
            {
                if (rid == TicketingRID)
                {
                    techUsers.ImportRow(user);
                }
            }
        }

        lbUpdateTechnicians.DataSource = techUsers;
        lbUpdateTechnicians.DataTextField = "user_name";
        lbUpdateTechnicians.DataValueField = "pk_user";
        lbUpdateTechnicians.DataBind();
        // ListBox.Rows must be at least 1, so an empty result still shows one row.
        lbUpdateTechnicians.Rows = Math.Max(1, techUsers.Rows.Count);
    }

    /// <summary>
    /// Collects the tickets whose checkbox is ticked and does nothing if there are none. The
    /// selected technicians' pk values are joined with commas, e.g. "4,9", or left as "" when none
    /// are chosen. Each ticket's assignees are replaced, the old and new values are logged, and
    /// mail is queued. The grid, panels and technician list are then refreshed.
    /// </summary>
    protected void btnUpdateTicket_Click(object sender, EventArgs e)
    {
        List<int> selectedTicketIDs = new List<int>();
        string s;

        foreach (GridViewRow gv in gvTicketsMain.Rows)
        {
            s = gv.Cells[2].Text;
            if ((gv.Cells[1].FindControl("cbSelectTicket") as CheckBox).Checked == true)
            {
                selectedTicketIDs.Add(Convert.ToInt32((gv.Cells[1].FindControl("cbTicketID") as HiddenField).Value));
            }
        }

        if (selectedTicketIDs.Count > 0)
        {
            int userid = Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName()));

            var selectedUsers = new StringBuilder();
            foreach (int i in lbUpdateTechnicians.GetSelectedIndices())
            {
                selectedUsers.Append(lbUpdateTechnicians.Items[i].Value);
                selectedUsers.Append(",");
            }
            //remove the last comma
            if (selectedUsers.Length > 0)
                selectedUsers.Remove(selectedUsers.Length - 1, 1);

            foreach (int ticketid in selectedTicketIDs)
            {
                //save current assignees
                string last_assigned = Ticket.GetAssigneeString(ticketid);

                //Update Ticket Data
                Ticket.UpdateAssignees(ticketid, selectedUsers.ToString());
                Ticket.LogTicketHistory(ticketid, UserDetails.GetCurrentUserName(), DateTime.Now, "Assigned To", last_assigned, selectedUsers.ToString());
                
                //Prepare Email Data
                Dictionary<string, KeyValuePair<string, string>> changes = new Dictionary<string, KeyValuePair<string, string>>()
                    {
                        {"Assignee", new KeyValuePair<string, string>(last_assigned, selectedUsers.ToString())},
                    };

                //Send Email
                if (EmailServer.ServerConfigured)
                {
                    // Both links cut the current URL at the last case-insensitive "ticketing", so
                    // .../app/Ticketing.aspx?x=1 becomes .../app/ plus the target page. The URL
                    // must contain that word, or LastIndexOf returns -1 and Substring throws.
                    string techLink = Request.Url.AbsoluteUri.Substring(0, Request.Url.AbsoluteUri.ToLower().LastIndexOf("ticketing")) +
                                                "Ticketing.aspx?Pk_Ticket=" + ticketid.ToString();
                    string customerLink = Request.Url.AbsoluteUri.Substring(0, Request.Url.AbsoluteUri.ToLower().LastIndexOf("ticketing")) +
                                                "SelfService/index.aspx?ticketid=" + ticketid.ToString();

                    Ticket.Package p = new Ticket.Package();
                    p.ticketID = ticketid;
                    p.comment = "";
                    p.ticketChanges = changes;
                    p.techLink = techLink;
                    p.customerLink = customerLink;
                    p.user = UserDetails.GetCurrentUserName();

                    // One background thread is started per ticket and the request does not wait
                    // for it, so mail may go out after the response. IsBackground keeps the thread
                    // from holding the process open. The package carries everything the thread
                    // needs, including the user name captured here.
                    Thread newThread = new Thread(new ParameterizedThreadStart(SendTicketNotifications));
                    newThread.IsBackground = true;
                    newThread.Start(p);
                }
            }

            // Reruns the filter handler with a null sender so the grid is rebuilt after the
            // assignment change.
            btnFilterAssets_OnClick(null, EventArgs.Empty);

            panelDeleteTickets.Visible = true;
            panelExistingTickets.Visible = true;
            scrollarea.Visible = true;
            // The scroll area's height comes from the saved hidden value when set, otherwise from
            // the window height field, in pixels.
            if (hdnScrollAreaHeight.Value != string.Empty)
            {
                scrollarea.Style.Add("height", hdnScrollAreaHeight.Value + "px");
            }
            else
            {
                scrollarea.Style.Add("height", windowheight.Value + "px");
            }
            // If the filter now matches no tickets, the filter is reset so the grid is not left
            // empty.
            if (gvTicketsMain.Rows.Count == 0)
            {
                btnResetFilter_OnClick(null, EventArgs.Empty);
            }

            PopulateUpdateFields();
            upTicketsMain.Update();
        }
    } 
    /// <summary>
    /// Runs only for data rows, skipping header, footer and separator items. It overwrites the raw
    /// IDs in each row's literals with display text. The priority ID must be numeric for the
    /// conversion. Assignees are a comma-separated list of user pks, each mapped to a name; the
    /// names are joined with ", " and the trailing ", " is cut off, so "4,9" gives two names with
    /// one separator.
    /// </summary>
    protected void rptTicketList_ItemDataBound(object sender, RepeaterItemEventArgs e)
    {
        //populate the data per ticket
        if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
        {
            RepeaterItem current = e.Item;
            //get and store ticket id
            string TicketID = (current.FindControl("hdnRptTicketID") as HiddenField).Value;

            //resolve PriorityName (localized)
            string PriorityID = (current.FindControl("litPriorityID") as Literal).Text;
            string priorityName = Ticket.GetPriorityFromPriority_ID(Convert.ToInt32(PriorityID));
            (current.FindControl("litPriorityID") as Literal).Text = priorityName;

            //resolve StatusName (localized)
            string StatusID = (current.FindControl("litStatusID") as Literal).Text;
            string statusName = Ticket.GetStatusTranslatedValue(StatusID);
            (current.FindControl("litStatusID") as Literal).Text = statusName;

            //resolve PkUser IDs to UserNames
            string assignidbuffer = (current.FindControl("litAssignedTo") as Literal).Text;
            string assignnamebuffer = string.Empty;

            string[] pkusers = assignidbuffer.Split(',');
            foreach (string pkuser in pkusers)
            {
                assignnamebuffer += UserDetails.GetUserNameFromUserPk(pkuser) + ", ";
            }
            if (assignnamebuffer.Length > 0)
                assignnamebuffer = assignnamebuffer.Substring(0, assignnamebuffer.Length - 2);

            (current.FindControl("litAssignedTo") as Literal).Text = assignnamebuffer;
        }
    }
}
