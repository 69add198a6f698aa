/*
 * Builds the printable text of a ticket and sends the ticket's notification emails, and it fills
 * several page controls: print templates, associated assets, event types, event areas and
 * checklists. getPrintText runs three SQL reads: one summary row with custom-control values
 * pivoted into extra columns, then the comments twice. It places the comments into the template's
 * user-comment placeholder and formats the result as HTML. SendTicketNotifications reloads a
 * ticket, picks a template from its status and emails assigned techs and the distribution list,
 * writing a history entry for the sends. Changing the event type cascades into the area list,
 * asset selection, priority, checklist, assigned techs and summary. The checklist picker is a
 * dynamic dropdown whose handler expects it at index 0 of plChecklist.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using Resources;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Security;
using System.Text.RegularExpressions;
using GarlaVoEmailTemplate;
using System.Web.Services;
using System.Text;

public partial class Ticketing_ticketDetails : System.Web.UI.Page
{
    #region event handlers
    
    #region print methods
    /// <summary>
    /// Static page method, so it has no page instance or controls; everything it needs comes from
    /// its two arguments and the database, and it returns the HTML-ready print body for one ticket.
    /// </summary>
    [WebMethod]
    public static string getPrintText(int emailtemplate, int ticketid)
    {
        // Starts from the default print template; any emailtemplate value other than -11 then
        // loads that template id over it.
        GarlaVoEmailTemplate.EmailTemplate template = new GarlaVoEmailTemplate.EmailTemplate().PrintTicketDefault();
        if (emailtemplate != -11)
        {
            template.Load(emailtemplate);
        }
        StringBuilder extraContent = new StringBuilder();
        StringBuilder sum_extraContent = new StringBuilder();

        DataTable values = new DataTable();
        SqlConnection conn = new SqlConnection(Globals.ConnString);
        SqlCommand useCmd, sumCmd;
        SqlDataAdapter da;

        try
        {
            // Builds the pivot column list from the distinct labels of active custom controls
            // linked to product 2. Each label yields " , Min(Case cc.label WHEN 'label' THEN
            // cc.value END) [label]", with quotes doubled and the name bracketed. STUFF drops only
            // the leading space, so for labels Dept and Floor the result is ", Min(...'Dept'...)
            // [Dept] , Min(...'Floor'...) [Floor]", which starts with the comma needed to append
            // it after the fixed columns.
            useCmd = new System.Data.SqlClient.SqlCommand("select STUFF(( SELECT distinct ' , Min(Case cc.label WHEN ''' +  REPLACE(label, '''', '''''')  + ''' THEN cc.value END) ' +  QUOTENAME(label) FROM CUSTOMCONTROL LEFT JOIN CUSTOMCONTROL_PRODUCTDISPLAY cd ON cd.customcontrolid = CUSTOMCONTROL.id WHERE cd.productid = 2 AND CUSTOMCONTROL.isactive = 1 FOR XML PATH(''), TYPE  ).value('.', 'NVARCHAR(MAX)') ,1,1,'')", conn);
            conn.Open();
            // With no matching labels the scalar is NULL, and Convert.ToString turns that into an
            // empty string, so the summary query then has only its fixed columns.
            object customColumns = useCmd.ExecuteScalar();
            conn.Close();
            // Lists every non-aggregated column of the summary query, because the pivot columns
            // are Min aggregates; a fixed column added to the SELECT must also be added here or
            // the query fails.
            sum_extraContent = new StringBuilder(@" GROUP BY S.Name, AL.Location, T.RoomNumber, T.Customer_Name, T.Customer_Email, T.Customer_Phone, T.Customer_WinLogin, T.ReportedByName, T.ReportedByEmail, T.ReportedByPhone, T.Priority_ID, E.Event_Name, C.name, D.name, T.System_Name, T.AssetLocation, T.IP_Address, T.AssetNumber, T.AssetDescription, T.AssetOwner, T.AsssetSerialNumber, T.Summary, T.Est_Completion_Date, T.Assignee, T.AddlEmails ");
            conn.Open();
            
            // The derived table cc gives one row per ticket, response and label, with the
            // response's values joined by ", ". For values A and B that is ", A, B" with its first
            // character removed, giving " A, B". The pivot expressions then pick each label's
            // value into its own column. Tickets are matched on Ticket_ID, not Pk_Ticket.
            sumCmd = new SqlCommand(@"SELECT S.Name AS 'SiteName', 
                                                AL.Location AS 'SiteLocation', 
                                                T.RoomNumber, 
                                                T.Customer_Name AS 'CustomerName', 
                                                T.Customer_Email AS 'CustomerEmail', 
                                                T.Customer_Phone AS 'CustomerPhone', 
                                                T.Customer_WinLogin AS 'CustomerLogin', 
                                                T.ReportedByName, 
                                                T.ReportedByEmail, 
                                                T.ReportedByPhone, 
                                                T.Priority_ID AS 'Priority',
                                                E.Event_Name AS 'EventType',
                                                C.name AS 'EventArea',
                                                D.name AS 'EventDefinition',
                                                T.System_Name AS 'AssetName', 
                                                T.AssetLocation AS 'AssetLocation', 
                                                T.IP_Address AS 'AssetIP',
                                                T.AssetNumber AS 'AssetNumber', 
                                                T.AssetDescription AS 'AssetDesc', 
                                                T.AssetOwner AS 'AssetOwner', 
                                                T.AsssetSerialNumber AS 'AssetSerial', 
                                                T.Summary, 
                                                T.Est_Completion_Date AS 'CompletionDate', 
                                                T.Assignee AS 'Techs', 
                                                T.AddlEmails AS 'Emails' " + Convert.ToString(customColumns) + @"
                                        FROM SMTickets T 
                                        LEFT OUTER JOIN Sites S ON T.Site_ID = S.Site_ID
                                        LEFT OUTER JOIN AssetLocation AL ON T.Suggested_Location = AL.Location_ID
                                        LEFT OUTER JOIN SMEvents E ON T.Event_ID = E.Event_ID  
                                        LEFT OUTER JOIN SMEventCategories C ON T.Event_Area_ID = C.id
                                        LEFT OUTER JOIN SMEventCategories D ON T.Event_Definition_ID = D.id 
                                        left join CUSTOMCONTROL_RESPONSE_TICKET_ASSIGNMENT ta on ta.ticketid = t.pk_ticket
	                                    left join customcontrol_response r on r.id = ta.responseid
	                                    left join 
		                                    (select pk_ticket,label,
		                                    stuff((SELECT  ( ', ' + rv.value) 
			                                    FROM CUSTOMCONTROL_RESPONSE_VALUES rv 
			                                    WHERE rv.responseid = r.id 
			                                    FOR XML PATH('')),1,1,'') [value]
		                                    from smtickets t
		                                    left join CUSTOMCONTROL_RESPONSE_TICKET_ASSIGNMENT ta on ta.ticketid = t.pk_ticket
		                                    left join customcontrol_response r on r.id = ta.responseid
		                                    left join CUSTOMCONTROL_RESPONSE_VALUES rv on rv.responseid = r.id
		                                    left join CUSTOMCONTROL c on c.id = r.customcontrolid
		                                    group by pk_ticket, r.id, label)cc on cc.pk_ticket = t.pk_ticket
                                        WHERE Ticket_ID=@ticketid " + sum_extraContent, conn);
            // The ticket id goes in as a parameter; the pivot list and GROUP BY text are joined
            // into the SQL string itself.
            sumCmd.Parameters.AddWithValue("@ticketid", ticketid);

            da = new SqlDataAdapter(sumCmd);
            // The connection is already open, so Fill leaves it open; it is closed on the next
            // line.
            da.Fill(values);

            conn.Close();
        }
        finally
        {
            // Runs even when a query throws, so the connection is released before the exception
            // leaves the method.
            if (conn != null)
                conn.Dispose();
        }

        // Takes the first row without a check; when no ticket matches the id, this throws and
        // nothing is returned.
        DataRow sumValues = values.Rows[0];

        string commentList = string.Empty;

        // Captures the text between the user-comment legend's colon and the next "}", so
        // "{{<legend>:50}}" gives "50". With no placeholder the group is empty, which later
        // selects the untruncated query.
        string strCount = Regex.Match(template.message.ToString(), @"{{" + SMResources.AdminPageTab_EmailTemplates_Legend_UserComment + @":(.+?)}").Groups[1].Value;

        // Same capture for the HTML body, where a null body is read as empty; the two limits are
        // kept apart so each body can truncate differently.
        string strCountHTML = Regex.Match((template.messageHTML ?? string.Empty).ToString(), @"{{" + SMResources.AdminPageTab_EmailTemplates_Legend_UserComment + @":(.+?)}").Groups[1].Value;
        string strMessageCmtHTML = string.Empty;

        // A fresh connection is needed because the previous one was disposed.
        conn = new SqlConnection(Globals.ConnString);
        try
        {
            StringBuilder CommenterEmail = new StringBuilder();

            // build sql string for normal comment
            SqlCommand commentCmd = new SqlCommand();
            // Parsing only chooses between the two queries; x is not used afterwards. An empty or
            // non-numeric limit selects full comment text.
            int x = -1;
            if (!Int32.TryParse(strCount, out x))
            {
                // The CASE shows the user's user_name when Pk_User is set. Otherwise the COALESCE
                // falls through the NULL id to Customer_Name, then Customer_winLogin. Comments
                // come oldest first.
                commentCmd = new SqlCommand(@"SELECT 'Comment' as 'ActivityType', Pk_Comment, 
                                                SMTicket_Comments.[Modified_DT], 
                                                CASE WHEN Pk_User " + @"is NULL THEN COALESCE(CAST([Pk_User] AS " + @"NVARCHAR), 
                                                [Customer_Name], 
                                                [Customer_winLogin]) ELSE (SELECT user_name FROM SMUsers WHERE Pk_User = SMTicket_Comments.Pk_User) END AS [Pk_User],  
                                                [Comment], 
                                                [Hours_Spent], 
                                                [Privacy] 
                                                FROM SMTicket_Comments 
                                                INNER JOIN SMTickets ON SMTicket_Comments.Pk_Ticket = SMTickets.Pk_Ticket 
                                                WHERE SMTickets.Pk_Ticket = @TicketID 
                                                ORDER BY SMTicket_Comments.[Modified_DT] ASC", conn);
            }
            else
            {
                // Comments at least N characters long are cut to N and given "...". With N = 10, a
                // 25-character comment prints its first 10 characters plus "...". The limit's text
                // is spliced into the SQL.
                commentCmd = new SqlCommand(@"SELECT 'Comment' as 'ActivityType', Pk_Comment, 
                                                SMTicket_Comments.[Modified_DT], 
                                                CASE WHEN Pk_User " + @"is NULL THEN COALESCE(CAST([Pk_User] AS " + @"NVARCHAR), 
                                                [Customer_Name], 
                                                [Customer_winLogin]) ELSE (SELECT user_name FROM SMUsers WHERE Pk_User = SMTicket_Comments.Pk_User) END AS [Pk_User],  
                                                case when len([Comment])>=" + strCount + @"then left([Comment], " + strCount + @") + '...' else [Comment] end [Comment], 
                                                [Hours_Spent], 
                                                [Privacy] 
                                                FROM SMTicket_Comments 
                                                INNER JOIN SMTickets ON SMTicket_Comments.Pk_Ticket = SMTickets.Pk_Ticket 
                                                WHERE SMTickets.Pk_Ticket = @TicketID 
                                                ORDER BY SMTicket_Comments.[Modified_DT] ASC", conn);
            }
            commentCmd.Parameters.AddWithValue("TicketID", ticketid);

            conn.Open();
                       
            // Each comment becomes four lines: author, modified date, comment text and a blank
            // separator. The plain-text list is not encoded.
            using (SqlDataReader reader = commentCmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    CommenterEmail.AppendLine(reader["Pk_User"].ToString());
                    CommenterEmail.AppendLine(reader["modified_dt"].ToString());
                    CommenterEmail.AppendLine(reader["comment"].ToString());
                    CommenterEmail.AppendLine("");
                }
                commentList = CommenterEmail.ToString();
            }

            conn.Close();
        }
        finally
        {
            if (conn != null)
                conn.Dispose();
        }

        // Second read of the same comments, this time for the HTML body, using the HTML
        // placeholder's own limit.
        conn = new SqlConnection(Globals.ConnString);
        try
        {
            StringBuilder CommenterEmailHTML = new StringBuilder();

            SqlCommand commentCmdHTML = new SqlCommand();
            int y = -1;
            if (!Int32.TryParse(strCountHTML, out y))
            {
                commentCmdHTML = new SqlCommand(@"SELECT 'Comment' as 'ActivityType', Pk_Comment, 
                                                SMTicket_Comments.[Modified_DT], 
                                                CASE WHEN Pk_User " + @"is NULL THEN COALESCE(CAST([Pk_User] AS " + @"NVARCHAR), 
                                                [Customer_Name], 
                                                [Customer_winLogin]) ELSE (SELECT user_name FROM SMUsers WHERE Pk_User = SMTicket_Comments.Pk_User) END AS [Pk_User],  
                                                [Comment], 
                                                [Hours_Spent], 
                                                [Privacy] 
                                                FROM SMTicket_Comments 
                                                INNER JOIN SMTickets ON SMTicket_Comments.Pk_Ticket = SMTickets.Pk_Ticket 
                                                WHERE SMTickets.Pk_Ticket = @TicketID 
                                                ORDER BY SMTicket_Comments.[Modified_DT] ASC", conn);
            }
            else
            {
                commentCmdHTML = new SqlCommand(@"SELECT 'Comment' as 'ActivityType', Pk_Comment, 
                                                SMTicket_Comments.[Modified_DT], 
                                                CASE WHEN Pk_User " + @"is NULL THEN COALESCE(CAST([Pk_User] AS " + @"NVARCHAR), 
                                                [Customer_Name], 
                                                [Customer_winLogin]) ELSE (SELECT user_name FROM SMUsers WHERE Pk_User = SMTicket_Comments.Pk_User) END AS [Pk_User],  
                                                case when len([Comment])>=" + strCountHTML + @"then left([Comment], " + strCountHTML + @") + '...' else [Comment] end [Comment], 
                                                [Hours_Spent], 
                                                [Privacy] 
                                                FROM SMTicket_Comments 
                                                INNER JOIN SMTickets ON SMTicket_Comments.Pk_Ticket = SMTickets.Pk_Ticket 
                                                WHERE SMTickets.Pk_Ticket = @TicketID 
                                                ORDER BY SMTicket_Comments.[Modified_DT] ASC", conn);
            }
            commentCmdHTML.Parameters.AddWithValue("TicketID", ticketid);
            conn.Open();

            using (SqlDataReader reader = commentCmdHTML.ExecuteReader())
            {
                while (reader.Read())
                {
                    // Author and comment text are HTML-encoded because they are written into the
                    // HTML body; the date string is not encoded.
                    CommenterEmailHTML.AppendLine(HttpUtility.HtmlEncode(reader["Pk_User"].ToString()));
                    CommenterEmailHTML.AppendLine(reader["modified_dt"].ToString());
                    CommenterEmailHTML.AppendLine(HttpUtility.HtmlEncode(reader["comment"].ToString()));
                    CommenterEmailHTML.AppendLine("");
                }
                strMessageCmtHTML = CommenterEmailHTML.ToString();
            }

            conn.Close();
        }
        finally
        {
            if (conn != null)
                conn.Dispose();
        }

        // Substitutes only when either body contains the placeholder prefix. Replace needs the
        // exact "{{legend:N}}" with the captured N. That captured text is used even when it is not
        // a number, so "{{legend:abc}}" is still replaced, with full comments. A body without the
        // placeholder is unchanged.
        if (template.message.Contains(@"{{" + SMResources.AdminPageTab_EmailTemplates_Legend_UserComment + @":") || (template.messageHTML != null && template.messageHTML.Contains(@"{{" + SMResources.AdminPageTab_EmailTemplates_Legend_UserComment + @":")))
        {
            template.message = template.message.Replace(@"{{" + SMResources.AdminPageTab_EmailTemplates_Legend_UserComment + @":" + strCount + @"}}", commentList);

            if(template.messageHTML != null)
                template.messageHTML = template.messageHTML.Replace(@"{{" + SMResources.AdminPageTab_EmailTemplates_Legend_UserComment + @":" + strCountHTML + @"}}", strMessageCmtHTML);
        }

        //Check template for refreshed replacements
        Dictionary<string, KeyValuePair<string, string>> refreshedReplacements = new Dictionary<string, KeyValuePair<string, string>>();
        // FormatMessageBody fills the remaining placeholders from the summary row; the same empty
        // replacement dictionary is passed to every call here.
        string emailText = EmailTemplateExtensions.FormatMessageBody(template.message, sumValues, Convert.ToInt32(ticketid), refreshedReplacements, commentList, string.Empty, "");
        // emailText feeds the result only when there is no HTML body; otherwise only the formatted
        // HTML body is returned.
        string sb = template.messageHTML;
        //if we don't have a html body, we use our plain text to populate the html body.
        //otherwise use the html body
        if (template.messageHTML == null || template.messageHTML == string.Empty)
        {
            // Without an HTML body, the already formatted plain text is formatted a second time
            // and used as the HTML source, so comments placed in it stay unencoded.
            sb = EmailTemplateExtensions.FormatMessageBody(emailText, sumValues, Convert.ToInt32(ticketid), refreshedReplacements, commentList, string.Empty, "");
        }
        else
        {
            sb = EmailTemplateExtensions.FormatMessageBody(sb, sumValues, Convert.ToInt32(ticketid), refreshedReplacements, commentList, string.Empty, "");
        }
        //translate newline linebreaks "\n" to "<br />"
        sb = sb.Replace("\n", "<br />");
        // Plain newlines have been turned into "<br />", so a plain-text template still prints
        // with its line breaks as HTML.
        return sb;
    }

    /// <summary>
    /// Fills ddlPrintTemplates with the stored templates whose name contains "print" in any case,
    /// plus the built-in default print template. Item text is the template name and value its id.
    /// </summary>
    public void LoadPrintTemplates()
    {
        List<GarlaVoEmailTemplate.EmailTemplate> templates = new List<EmailTemplate>();
        templates.LoadAllTemplates(false);
        templates = templates.Where(x => x.name.ToLower().Contains("print")).ToList();
        templates.Insert(0, new EmailTemplate().PrintTicketDefault());
        // Sorting after the insert means the default template's position depends on its name, not
        // on having been inserted first.
        templates = templates.OrderBy(et => et.name).ToList();

        ddlPrintTemplates.Items.Clear();
        ddlPrintTemplates.DataSource = templates;
        ddlPrintTemplates.DataTextField = "name";
        ddlPrintTemplates.DataValueField = "id";
        ddlPrintTemplates.DataBind();
    }
    #endregion

    #endregion

    /// <summary>
    /// Rebuilds the associated-assets list from a filter built out of the page's site, location,
    /// room, event type or customer login. It then fetches the assets for the current user and
    /// lists them by name. With no site selected the filter stays empty and the fetch runs without
    /// filters.
    /// </summary>
    private void PopulateAssociatedAssetsListBox()
    {
        lbTicket_AssociatedAssets.Items.Clear();

        DataTable dt = new DataTable();
        Dictionary<SMAsset.AssetFieldFilter, string> fieldsToFilter = new Dictionary<SMAsset.AssetFieldFilter, string>();
        // customer is not checked when no site is selected
        if (ddlTicket_Sites.SelectedValue != String.Empty)
        {
            // "Show all systems" filters by account, location and room, but never by event type.
            if (cbShowAllSystems.Checked)
            {
                fieldsToFilter.Add(SMAsset.AssetFieldFilter.AccountId, ddlTicket_Sites.SelectedValue);
                if (ddlTicket_Location.SelectedIndex > -1)
                {
                    // The ungrouped entry is matched by its display text, and that text rather
                    // than the item's value is passed as the location filter.
                    if (ddlTicket_Location.SelectedItem.Text == Resources.SMResources.UngroupedText)
                        fieldsToFilter.Add(SMAsset.AssetFieldFilter.Location, Resources.SMResources.UngroupedText);
                    else
                        fieldsToFilter.Add(SMAsset.AssetFieldFilter.Location, ddlTicket_Location.SelectedValue);
                }
                if (txtRoomNumber.Text.Trim() != String.Empty)
                    fieldsToFilter.Add(SMAsset.AssetFieldFilter.RoomNumber, txtRoomNumber.Text.Trim());
            }
            else if (cbShowCustomerSystems.Checked)
            {
                // "Customer systems" filters only by the owner found from the customer login.
                // Without a login the method returns after clearing the list and leaves the asset
                // fields untouched.
                if (txtCustWinLogin.Text.Trim() != String.Empty) // only filter if a customer login is present
                    fieldsToFilter.Add(SMAsset.AssetFieldFilter.OwnerID, UserDetails.GetOwnerID(txtCustWinLogin.Text).ToString());
                else return;
            }
            else
            {
                // Default filtering also narrows by event type when an item past index 0 is
                // chosen; index 0 is the "choose" row that LoadEvents inserts.
                fieldsToFilter.Add(SMAsset.AssetFieldFilter.AccountId, ddlTicket_Sites.SelectedValue);
                if (ddlTicket_Location.SelectedIndex > -1)
                {
                    if (ddlTicket_Location.SelectedItem.Text == Resources.SMResources.UngroupedText)
                        fieldsToFilter.Add(SMAsset.AssetFieldFilter.Location, Resources.SMResources.UngroupedText);
                    else
                        fieldsToFilter.Add(SMAsset.AssetFieldFilter.Location, ddlTicket_Location.SelectedValue);
                }
                if (txtRoomNumber.Text.Trim() != String.Empty)
                    fieldsToFilter.Add(SMAsset.AssetFieldFilter.RoomNumber, txtRoomNumber.Text.Trim());
                if (ddlTicket_EventType.SelectedIndex > 0)
                    fieldsToFilter.Add(SMAsset.AssetFieldFilter.EventId, ddlTicket_EventType.SelectedValue);
            }
        }

        dt = SMAsset.FetchAssetsByFilter(fieldsToFilter, false, Convert.ToInt32(UserDetails.GetUserPkFromUserName(UserDetails.GetCurrentUserName())), true);

        DataView dv = dt.DefaultView;
        // The DataView sorts by Name and ToTable copies the rows in that order, so the list box is
        // filled alphabetically.
        dv.Sort = "Name asc";
        DataTable dtAssets = dv.ToTable();

        foreach (DataRow dr in dtAssets.Rows)
            lbTicket_AssociatedAssets.Items.Add(
                new ListItem(String.Format("{0}", dr["Name"]), String.Format("{0}", dr["Asset_ID"])));
        // Clear asset data if nothing is selected.
        if (lbTicket_AssociatedAssets.SelectedIndex < 0)
            ClearAssetFields();
    }
    
    /// <summary>
    /// Takes an object that must be a Ticket.Package; any other type throws at the cast. Being
    /// static, it reads no page controls, only the package, the stored ticket and the current user
    /// name for history entries.
    /// </summary>
    public static void SendTicketNotifications(object obj)
    {
        Ticket.Package package = (Ticket.Package)obj;

        Ticket ticket = new Ticket();
        // The ticket is reloaded by id, so status and fields come from the stored ticket, not from
        // the package.
        ticket.Load(package.ticketID);

        var siteName = ticket.siteName;
        var locationName = string.Empty;
        if (ticket.location.HasValue)
            locationName = Location.GetLocationTextFromID(ticket.location.Value);
        var summary = ticket.summary;

        List<string> techAssigns = Ticket.GetTechsAssignedEmail(package.ticketID);
        List<string> distList = Ticket.GetDistributionListEmail(package.ticketID);

        //Sets the email templates based on status
        
        EmailTemplate newEmailTemplate = new EmailTemplate();
        // Status picks the template type: O uses TicketModified, N TicketOpened and C
        // TicketClosed. Each falls back to its default when no event-specific template loads and
        // id stays 0. Any other status leaves a blank template, and none of the sends below run.
        if (ticket.status.ToUpper() == "O")
        {
            newEmailTemplate.LoadByEventTAD((int)ticket.eventType, ticket.eventArea, ticket.eventDefinition, SMEvent.EventEmailTemplateType.TicketModified);
            if (newEmailTemplate.id == 0)
                newEmailTemplate = new EmailTemplate().UpdateDefault();
        }
        else if (ticket.status.ToUpper() == "N")
        {
            newEmailTemplate.LoadByEventTAD((int)ticket.eventType, ticket.eventArea, ticket.eventDefinition, SMEvent.EventEmailTemplateType.TicketOpened);
            if (newEmailTemplate.id == 0)
                newEmailTemplate = new EmailTemplate().OpenDefault();
        }
        else if (ticket.status.ToUpper() == "C")
        {
            newEmailTemplate.LoadByEventTAD((int)ticket.eventType, ticket.eventArea, ticket.eventDefinition, SMEvent.EventEmailTemplateType.TicketClosed);
            if (newEmailTemplate.id == 0)
                newEmailTemplate = new EmailTemplate().CloseDefault();
        }

        if (ticket.status.ToUpper() == "C")
        {
            // On close, each tech gets a separate notice with the package comment whatever its
            // type, plus the tech link. Each send writes one history entry.
            foreach (var email in techAssigns)
            {
                EmailServer.SendTicketClosedNotice(email, siteName, locationName, package.ticketID,
                                                  summary, package.user, newEmailTemplate.title,
                                                  newEmailTemplate.message, newEmailTemplate.messageHTML, package.comment, newEmailTemplate.includeLink, package.techLink);

                Ticket.LogTicketHistory(package.ticketID, UserDetails.GetCurrentUserName(), DateTime.Now,
                                        SMResources.NotificationText, string.Empty,
                                        SMResources.EmailSentText + " to " + email);
            }
            foreach (string email in distList)
            {
                // Distribution addresses get the comment only when it is public, and they get the
                // customer link instead of the tech link.
                EmailServer.SendTicketClosedNotice(email, siteName, locationName, package.ticketID,
                                                  summary, package.user, newEmailTemplate.title,
                                                  newEmailTemplate.message, newEmailTemplate.messageHTML, package.commentType == Ticket.TicketCommentType.Public ? package.comment : "", newEmailTemplate.includeLink, package.customerLink);

                Ticket.LogTicketHistory(package.ticketID, UserDetails.GetCurrentUserName(), DateTime.Now,
                                        SMResources.NotificationText, string.Empty,
                                        SMResources.EmailSentText + " to " + email);
            }
        }
        else
        {
            //only update tech email when the ticket is "O" or "N"
            if (ticket.status.ToUpper() == "N")
            {
                // For a new ticket all techs go in one call; the cast requires an estimated
                // completion date and throws when it is null.
                EmailServer.SendSelfServiceTicketNotification(techAssigns, siteName, locationName, ticket.roomNumber,
                    SMEvent.GetTranslatedTypeName((int)ticket.eventType), SMEvent.GetCategoryName(ticket.eventArea),
                    SMEvent.GetCategoryName(ticket.eventDefinition), null, ticket.deviceName, null,
                    ticket.summary, package.user, null, ticket.customerPhone, DateTime.Now,
                    (DateTime)ticket.estimatedCompletionDate, ticket.id, newEmailTemplate.title,
                    newEmailTemplate.message, newEmailTemplate.messageHTML, package.comment, newEmailTemplate.includeLink, package.techLink);

                // History is written only when there was at least one tech address, although the
                // send call runs either way.
                if (techAssigns.Count > 0)
                {
                    Ticket.LogTicketHistory(package.ticketID, UserDetails.GetCurrentUserName(), DateTime.Now,
                                            SMResources.NotificationText, string.Empty,
                                            SMResources.EmailSentText + " to " + string.Join(", ", techAssigns.ToArray()));
                }
            }
            else if (ticket.status.ToUpper() == "O")
            {
                // For an open ticket, techs get a change notification built from
                // package.ticketChanges.
                EmailServer.SendTicketChangeNotification(package.ticketID, techAssigns, package.ticketChanges, package.user, newEmailTemplate.title,
                    newEmailTemplate.message, newEmailTemplate.messageHTML, package.comment, newEmailTemplate.includeLink, package.techLink);

                if (techAssigns.Count > 0)
                {
                    Ticket.LogTicketHistory(package.ticketID, UserDetails.GetCurrentUserName(), DateTime.Now,
                        SMResources.NotificationText, string.Empty, 
                        SMResources.EmailSentText + " to " + String.Join(", ", techAssigns.ToArray()));
                }
            }
             //send to customer only if status of ticket is open or new
            if (ticket.status.ToUpper() == "O" || ticket.status.ToUpper() == "N")
            {
                // A new ticket always notifies the distribution list, passing the comment only if
                // it is public.
                if (ticket.status.ToUpper() == "N")
                {
                    EmailServer.SendSelfServiceTicketNotification(distList, siteName, locationName, ticket.roomNumber,
                        SMEvent.GetTranslatedTypeName((int)ticket.eventType), SMEvent.GetCategoryName(ticket.eventArea),
                        SMEvent.GetCategoryName(ticket.eventDefinition), null, ticket.deviceName, null,
                        ticket.summary, package.user, null, ticket.customerPhone, DateTime.Now,
                        (DateTime)ticket.estimatedCompletionDate, ticket.id, newEmailTemplate.title,
                        newEmailTemplate.message, newEmailTemplate.messageHTML, (package.commentType == Ticket.TicketCommentType.Public) ? package.comment : "", newEmailTemplate.includeLink, package.customerLink);

                    if (distList.Count > 0)
                    {
                        Ticket.LogTicketHistory(package.ticketID, UserDetails.GetCurrentUserName(), DateTime.Now,
                                                SMResources.NotificationText, string.Empty,
                                                SMResources.EmailSentText + " to " + string.Join(", ", distList.ToArray()));
                    }
                }
                else if (package.comment != String.Empty && package.commentType == Ticket.TicketCommentType.Public)
                {
                    // For an open ticket, customers are emailed only when the package carries a
                    // non-empty public comment.
                    EmailServer.SendTicketChangeNotification(package.ticketID, distList, package.ticketChanges, package.user, newEmailTemplate.title,
                        newEmailTemplate.message, newEmailTemplate.messageHTML, package.commentType == Ticket.TicketCommentType.Public ? package.comment : "", newEmailTemplate.includeLink, package.customerLink);

                    // As with techs, history is written only when the distribution list has
                    // addresses.
                    if (distList.Count > 0)
                        Ticket.LogTicketHistory(package.ticketID, UserDetails.GetCurrentUserName(), DateTime.Now,
                                                SMResources.NotificationText, string.Empty,
                                                SMResources.EmailSentText + " to " + String.Join(", ", distList.ToArray()));
                }
            }
        }
    }

    #region dropdownlist events

    #region ddlTicket_EventType

    /// <summary>
    /// Fills the event type dropdown. Names are translated before sorting so the order matches the
    /// displayed text, and the "choose" row with Event_ID 0 is inserted after sorting so it stays
    /// first.
    /// </summary>
    protected void LoadEvents()
    {
        ddlTicket_EventType.Items.Clear();
        DataTable dtEvents;

        dtEvents = GetEventsFilter();

        foreach (DataRow dr in dtEvents.Rows)
        {
            dr["Event_Name"] = SMEvent.GetTranslatedTypeName(Convert.ToInt32(dr["Event_ID"]));
        }

        DataView dv = dtEvents.DefaultView;
        dv.Sort = "Event_Name asc";
        dtEvents = dv.ToTable();

        DataRow row = dtEvents.NewRow();
        row["Event_Name"] = SMResources.ChooseEventTypeText;
        row["Event_ID"] = 0;
        dtEvents.Rows.InsertAt(row, 0);

        ddlTicket_EventType.DataSource = dtEvents;
        ddlTicket_EventType.DataValueField = "Event_ID";
        ddlTicket_EventType.DataTextField = "Event_Name";
        // Any exception from DataBind is caught and discarded, so the page goes on with whatever
        // items were bound.
        try
        {
            ddlTicket_EventType.DataBind();
        }
        catch { }
    }

    /// <summary>
    /// After binding, each item's text is passed through the translation again, including the
    /// "choose" row, and the panel holding the list is refreshed.
    /// </summary>
    protected void ddlTicket_EventType_OnDataBound(object sender, EventArgs e)
    {
        foreach (ListItem li in ddlTicket_EventType.Items)
        {
            li.Text = SMEvent.GetTranslatedTypeName(li.Text);
        }
        upNewEvent.Update();
    }

    
    /// <summary>
    /// Reacts to a new event type. It drops the estimated completion date, rebuilds the area list
    /// and runs the area handler, and keeps the selected asset. It then sets the priority, reloads
    /// checklists, recomputes assignees for new tickets and refreshes the summary.
    /// </summary>
    protected void ddlTicket_EventType_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        PopulateCannedText();
        // The visible date and its hidden copy are cleared together so they cannot disagree.
        if (txtTicket_EstCompletionDate.Text != string.Empty)
        {
            txtTicket_EstCompletionDate.Text = string.Empty;
            hdnEST.Value = string.Empty;
        }

        string eventID = ddlTicket_EventType.SelectedValue;

        // Event Area
        ddlTicketEventArea.Items.Clear();
        // The "---------" item with value "0" is the only item when no event type is chosen.
        ddlTicketEventArea.Items.Add(new ListItem("---------", "0"));
        if (eventID != "0")
        {
            DataTable dt = SMEvent.GetEventAreaList(Convert.ToInt32(eventID));
            DataView dv = dt.DefaultView;
            dv.Sort = "name asc";
            ddlTicketEventArea.DataSource = dv.ToTable();
            ddlTicketEventArea.DataValueField = "id";
            ddlTicketEventArea.DataTextField = "name";
            ddlTicketEventArea.DataBind();
        }
        upEventArea.Update();

        // The area handler is called directly so its dependent controls follow the new area list.
        ddlTicketEventArea_OnSelectedIndexChanged(this, new EventArgs());
        string assetSelected = null;


        // The asset selection is read and reapplied only if that value is still among the list's
        // items.
        if (lbTicket_AssociatedAssets.SelectedItem != null)
        {
            assetSelected = lbTicket_AssociatedAssets.SelectedValue;
        }

        if (lbTicket_AssociatedAssets.Items.FindByValue(assetSelected) != null)
        {
            lbTicket_AssociatedAssets.Items.FindByValue(assetSelected).Selected = true;
        }

        //Grab priority for the event type
        if (eventID != "0")
        {
            // SelectedValue throws if the returned priority id is not among the dropdown's items.
            ddlTicket_Priority.SelectedValue = SMEvent.GetPriorityIdForEventType(eventID);
        }
        
        //Load checklists
        PopulateChecklist(Convert.ToInt32(eventID), String.Empty, String.Empty);

        // Only a ticket without an id, one still being opened, gets its assigned technicians
        // recomputed from the new event type.
        if (hdnTicketID.Value == String.Empty)
        {
            lblAssignedTechs.Text = PopulateAssignedUsers();
            upAssigneeString.Update();
        }

        UpdateSummaryText();
        upTicketSummary.Update();
    }

    /// <summary>
    /// Resets the checklist area and hidden fields, then, for new tickets only, finds the
    /// checklists that list eventid among their events. Exactly one match is shown directly in an
    /// iframe. Several matches get a chooser dropdown whose first "--" item means none.
    /// </summary>
    protected void PopulateChecklist(int eventid, string checklistid, string checklistdata)
    {
        plChecklist.Controls.Clear();
        hdnChecklistData.Value = checklistdata;
        hdnChecklistID.Value = checklistid;
        if (hdnTicketID.Value == string.Empty)// checklists are only fetched when a ticket is being opened, not on edit
        {
            List<Portal.Checklist> all = new List<Portal.Checklist>();
            PortalExtensions.Load(all);
            List<Portal.Checklist> matches = all.FindAll(l => l.events.Find(e => e.id == eventid) != null);
            if (matches != null && matches.Count > 0)
            {
                if (matches.Count > 1)
                {
                    // ASP.NET raises ddlChooseChecklist_SelectedIndexChanged only if a control
                    // with this ID exists again when the postback is processed.
                    DropDownList ddlChecklist = new DropDownList();
                    ddlChecklist.ID = "ddlChooseChecklist";
                    ddlChecklist.CssClass = "form-control";
                    ddlChecklist.SelectedIndexChanged += new EventHandler(ddlChooseChecklist_SelectedIndexChanged);
                    ddlChecklist.AutoPostBack = true;
                    ddlChecklist.Items.Clear();
                    ddlChecklist.Items.Add(new ListItem("--", String.Empty));
                    foreach (Portal.Checklist c in matches)
                    {
                        ddlChecklist.Items.Add(new ListItem(c.name, c.id.ToString()));
                    }
                    plChecklist.Controls.Add(ddlChecklist);
                }
                else
                {
                    // With a single match its id is stored right away, since no choice is needed.
                    hdnChecklistID.Value = matches[0].id.ToString();
                    plChecklist.Controls.Add(new LiteralControl("<iframe id='iEventChecklist' width='100%' name='iEventChecklist' scrolling='no' frameborder='0' src='_eventchecklist.html?id=" + matches[0].id + "'></iframe>"));
                }
            }
        }
        upEventChecklist.Update();
    }

    /// <summary>
    /// Clears the stored checklist first, so choosing "--" leaves none selected. It then loads the
    /// chosen checklist and adds its iframe after the dropdown.
    /// </summary>
    protected void ddlChooseChecklist_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnChecklistData.Value = String.Empty;
        hdnChecklistID.Value = String.Empty;

        // Assumes the chooser is the first control in plChecklist; anything else there makes this
        // cast throw.
        DropDownList ddl = (DropDownList)plChecklist.Controls[0];
        string id = ddl.SelectedValue;
        if (id != string.Empty)
        {
            Portal.Checklist selected = new Portal.Checklist();
            selected.Load(Convert.ToInt32(id));
            hdnChecklistID.Value = selected.id.ToString();
            plChecklist.Controls.Add(new LiteralControl("<iframe id='iEventChecklist' width='100%' name='iEventChecklist' scrolling='no' frameborder='0' src='_eventchecklist.html?id=" + selected.id + "'></iframe>"));
        }
        upEventChecklist.Update();
    }
    
    #endregion

    #endregion
}
