/*
 * Sends ticket notification emails, exports the filtered ticket list as a CSV download, and turns
 * the page's hidden filter fields into SQL condition text. SendTicketNotifications loads one
 * ticket and picks an email template from its status, falling back to a built-in default. It then
 * mails the assigned techs and the distribution list and logs each send in the ticket history. The
 * export handler gets ticket IDs from getFilteredTickets, which reads hdnSearch or hdnOU and hands
 * its condition strings to LoadTicketIDs. Each ticket is then fetched and written as CSV rows
 * under headings from TranslateColumnHeadings.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using Resources;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Runtime.Serialization.Json;
using System.Text;
using System.IO.Compression;
using System.Web.Script.Serialization;

public partial class Ticketing_ticketing : System.Web.UI.Page
{

    /// <summary>
    /// Takes a plain object so a Ticket.Package can be passed as one untyped argument. Anything of
    /// another type makes the cast throw InvalidCastException, and a null argument fails at the
    /// first read of pkg.ticketID.
    /// </summary>
    public static void SendTicketNotifications(object obj)
    {

        //Package parameter
        Ticket.Package pkg = (Ticket.Package)obj;

        //Get ticket info
        Ticket t = new Ticket();
        // Load fills t in place from the ticket ID. Status, event fields, room, device and
        // estimated completion date used below all come from this object.
        TicketExtensions.Load(t, pkg.ticketID);

        string customerSite = t.siteName;
        string customerLocation = String.Empty;
        // A ticket with no location keeps an empty location string in every email.
        if (t.location.HasValue)
            customerLocation = Location.GetLocationTextFromID(t.location.Value);

        string summary = t.summary;

        //Techs Emails
        List<string> EmailTech = Ticket.GetTechsAssignedEmail(pkg.ticketID);

        //Distribution List Emails
        List<string> EmailDL = Ticket.GetDistributionListEmail(pkg.ticketID);


        //depending on the status, we need to grab the correct template
        GarlaVoEmailTemplate.EmailTemplate emailTemplate = new GarlaVoEmailTemplate.EmailTemplate();
        // Status is upper-cased, so "o" and "O" are treated alike. A status other than O, N or C
        // leaves the template unloaded and matches no case below, so no email is sent and nothing
        // is logged. eventType.Value throws if the ticket has no event type.
        switch (t.status.ToUpper())
        {
            case "O": // Open               
                // Open tickets use the UpdateTicket template, looked up by event type, area and
                // definition together.
                GarlaVoEmailTemplate.EmailTemplateExtensions.LoadByEventTAD(emailTemplate, t.eventType.Value, t.eventArea, t.eventDefinition, SMEvent.EventEmailTemplateType.UpdateTicket);
                // An id of 0 means no stored template matched that event combination, so the
                // built-in update default replaces the empty object.
                if (emailTemplate.id == 0) //Default            
                    emailTemplate = GarlaVoEmailTemplate.EmailTemplateExtensions.UpdateDefault(new GarlaVoEmailTemplate.EmailTemplate());
                break;
            case "N": // New               
                // New tickets use the OpenTicket template, with the open default as fallback.
                GarlaVoEmailTemplate.EmailTemplateExtensions.LoadByEventTAD(emailTemplate, t.eventType.Value, t.eventArea, t.eventDefinition, SMEvent.EventEmailTemplateType.OpenTicket);
                if (emailTemplate.id == 0) //Default
                    emailTemplate = GarlaVoEmailTemplate.EmailTemplateExtensions.OpenDefault(new GarlaVoEmailTemplate.EmailTemplate());
                break;
            case "C": // Closed               
                // Closed tickets use the TicketClosed template, with the close default as
                // fallback.
                GarlaVoEmailTemplate.EmailTemplateExtensions.LoadByEventTAD(emailTemplate, t.eventType.Value, t.eventArea, t.eventDefinition, SMEvent.EventEmailTemplateType.TicketClosed);
                if (emailTemplate.id == 0) //Default
                    emailTemplate = GarlaVoEmailTemplate.EmailTemplateExtensions.CloseDefault(new GarlaVoEmailTemplate.EmailTemplate());
                break;
        }

        #region Email Notification(s)
        //Check to see if status is closed 
        if (t.status.ToUpper() == "C")
        {
            //Tech email(s)
            foreach (string toaddress in EmailTech)
            {
                // Closed tickets send one email per tech address, and each send gets its own
                // history entry. Techs always receive the comment and the tech link.
                EmailServer.SendTicketClosedNotice(toaddress, customerSite, customerLocation, pkg.ticketID, summary, pkg.user, emailTemplate.title, emailTemplate.message, emailTemplate.messageHTML, pkg.comment, emailTemplate.includeLink, pkg.techLink);

                //Log ticket activity
                Ticket.LogTicketHistory(pkg.ticketID, UserDetails.GetCurrentUserName(), DateTime.Now, SMResources.NotificationText, string.Empty, SMResources.EmailSentText + " to " + toaddress);
            }

            // DL email(s)
            foreach (string toaddress in EmailDL)
            {

                // Distribution list members get the comment only when it is a Customer comment,
                // otherwise an empty string. They get the customer link instead of the tech link.
                EmailServer.SendTicketClosedNotice(toaddress, customerSite, customerLocation, pkg.ticketID, summary, pkg.user, emailTemplate.title, emailTemplate.message, emailTemplate.messageHTML, pkg.commentType == Ticket.TicketCommentType.Customer ? pkg.comment : "", emailTemplate.includeLink, pkg.customerLink);

                //Log ticket activity
                Ticket.LogTicketHistory(pkg.ticketID, UserDetails.GetCurrentUserName(), DateTime.Now, SMResources.NotificationText, string.Empty, SMResources.EmailSentText + " to " + toaddress);
            }

        }
        //send the other notifications
        else
        {
            //Techs
            switch (t.status.ToUpper())
            {
                //Open Ticket
                case "O":
                    //techs
                    EmailServer.SendTicketChangeNotification(pkg.ticketID, EmailTech, pkg.ticketChanges, pkg.user, emailTemplate.title, emailTemplate.message, emailTemplate.messageHTML, pkg.comment, emailTemplate.includeLink, pkg.techLink);

                    //Log ticket activity
                    if (EmailTech.Count > 0)
                    {
                        // For open tickets one call mails the whole tech list. History is written
                        // once with the addresses joined, for example ["a@x", "b@x"] gives "… to
                        // a@x, b@x". Nothing is logged when the list is empty.
                        Ticket.LogTicketHistory(pkg.ticketID, UserDetails.GetCurrentUserName(), DateTime.Now, SMResources.NotificationText, string.Empty, SMResources.EmailSentText + " to " + string.Join(", ", EmailTech.ToArray()));
                    }
                    break;
                //New Ticket
                case "N":
                    // New tickets go out as a self-service notification built from the ticket's
                    // own fields, with DateTime.Now as the sent time.
                    // estimatedCompletionDate.Value throws if the ticket has no estimated
                    // completion date.
                    EmailServer.SendSelfServiceTicketNotification(EmailTech, customerSite, customerLocation, t.roomNumber, SMEvent.GetTranslatedTypeName(t.eventType.Value), SMEvent.GetCategoryName(t.eventArea), SMEvent.GetCategoryName(t.eventDefinition), null, t.deviceName, null, t.summary, pkg.user, null, t.customerPhone, DateTime.Now, t.estimatedCompletionDate.Value, t.id, emailTemplate.title, emailTemplate.message, emailTemplate.messageHTML, pkg.comment, emailTemplate.includeLink, pkg.techLink);

                    //Log ticket activity
                    if (EmailTech.Count > 0)
                    {
                        Ticket.LogTicketHistory(pkg.ticketID, UserDetails.GetCurrentUserName(), DateTime.Now, SMResources.NotificationText, string.Empty, SMResources.EmailSentText + " to " + string.Join(", ", EmailTech.ToArray()));
                    }

                    break;
            }

            //DL
            switch (t.status.ToUpper())
            {
                //Open Ticket
                case "O":
                    // For open tickets the distribution list is mailed only when there is a
                    // non-empty Customer comment. Inside this block the ternary in the call
                    // therefore always passes pkg.comment.
                    if (pkg.comment != String.Empty && pkg.commentType == Ticket.TicketCommentType.Customer)
                    {
                        //DL
                        EmailServer.SendTicketChangeNotification(pkg.ticketID, EmailDL, pkg.ticketChanges, pkg.user, emailTemplate.title, emailTemplate.message, emailTemplate.messageHTML, pkg.commentType == Ticket.TicketCommentType.Customer ? pkg.comment : "", emailTemplate.includeLink, pkg.customerLink);

                        //Log ticket activity
                        if (EmailDL.Count > 0)
                            Ticket.LogTicketHistory(pkg.ticketID, UserDetails.GetCurrentUserName(), DateTime.Now, SMResources.NotificationText, string.Empty, SMResources.EmailSentText + " to " + string.Join(", ", EmailDL.ToArray()));
                    }
                    break;
                //New Ticket
                case "N":
                    // New tickets always notify the distribution list, whatever the comment. The
                    // comment itself is included only when it is a Customer comment.
                    EmailServer.SendSelfServiceTicketNotification(EmailDL, customerSite, customerLocation, t.roomNumber, SMEvent.GetTranslatedTypeName(t.eventType.Value), SMEvent.GetCategoryName(t.eventArea), SMEvent.GetCategoryName(t.eventDefinition), null, t.deviceName, null, t.summary, pkg.user, null, t.customerPhone, DateTime.Now, t.estimatedCompletionDate.Value, t.id, emailTemplate.title, emailTemplate.message, emailTemplate.messageHTML, pkg.commentType == Ticket.TicketCommentType.Customer ? pkg.comment : "", emailTemplate.includeLink, pkg.customerLink);

                    //Log ticket activity
                    if (EmailDL.Count > 0)
                    {
                        Ticket.LogTicketHistory(pkg.ticketID, UserDetails.GetCurrentUserName(), DateTime.Now, SMResources.NotificationText, string.Empty, SMResources.EmailSentText + " to " + string.Join(", ", EmailDL.ToArray()));
                    }
                    break;
            }

        }
        #endregion
    }

    /// <summary>
    /// Streams every ticket that matches the current search or filter as a CSV attachment. The
    /// output has one header line, then one line per row returned for each ticket.
    /// </summary>
    public void btnExportTickets_Click(object sender, System.EventArgs e)
    {
        // Clears buffered content and headers first, so the response carries only the CSV text and
        // not the page markup.
        Response.Clear();
        Response.ClearContent();
        Response.ClearHeaders();
        Response.Buffer = true;
        // The attachment disposition makes the browser save the response as Tickets.csv instead of
        // showing it.
        Response.AppendHeader("content-disposition", "attachment;filename=Tickets.csv");
        Response.Charset = "";
        Response.ContentType = "text/csv";
        List<int> ticketIDs = new List<int>();
        // IDs come back in the order LoadTicketIDs returns them, and the rows are written in that
        // order.
        ticketIDs = getFilteredTickets();

        System.Text.StringBuilder sw = new System.Text.StringBuilder();

        string filterString = GetFilterString();

        DataTable dt = new DataTable();
        // Only the columns of this result are read, to build the header row. Per-ticket rows come
        // from the fetches in the loop below.
        dt = Ticket.FetchFormattedTicketInfo("-1");

        for (int x = 0; x < dt.Columns.Count; x++)
        {
            // Each heading is translated to its localized text when one is mapped and is followed
            // by a comma.
            sw.Append(TranslateColumnHeadings(dt.Columns[x].ToString()) + ',');
        }
        sw.Append("\r\n");

        for (int i = 0; i < ticketIDs.Count; i++)
        {
            int ticketID = ticketIDs[i];
            // One query runs per ticket ID. A ticket whose result has several rows writes several
            // CSV lines, and a ticket with no rows writes none.
            DataTable d = Ticket.FetchFormattedTicketInfo(ticketID.ToString());
            if (d.Rows.Count > 0)
            {
                foreach (DataRow drow in d.Rows)
                {
                    for (int p = 0; p < d.Columns.Count; p++)
                    {
                        object r = drow[p];
                        if (r != null)
                        {
                            DateTime dateTime;
                            // Any cell whose text parses as a date equal to midnight on 1 January
                            // 1900 is written as an empty cell. Other dates are written as their
                            // normal text.
                            if (DateTime.TryParse(r.ToString(), out dateTime))
                            {
                                DateTime minDate = new DateTime(1900, 1, 1, 0, 0, 0);

                                if (dateTime == minDate)
                                {
                                    r = String.Empty;
                                }
                            }
                            if (r.ToString().Contains("\""))
                            {
                                // Embedded double quotes are doubled, so a"b becomes a""b. This
                                // happens before the comma check so the wrapping quotes added next
                                // are not doubled.
                                r = r.ToString().Replace("\"", "\"\"");
                            }
                            //If it contains a comma, need to wrap with quotes
                            if (r.ToString().Contains(","))
                            {
                                // A value containing a comma is wrapped in quotes, so Smith, J is
                                // written as "Smith, J" and stays one field.
                                r = String.Format("\"{0}\"", r);
                            }
                            //Exported CSV file has new lines, which create new rows
                            if (r.ToString().Contains("\n"))
                            {
                                // Newlines become spaces so a multi-line summary or comment stays
                                // on its own CSV line.
                                r = r.ToString().Replace('\n', ' ');
                            }
                        }
                        // Every field, empty ones included, is followed by a comma.
                        sw.Append(Convert.ToString(r) + ',');
                    }
                    sw.Append("\r\n");
                }
            }

        }
        // The whole file is built in memory first and written in one go.
        Response.Output.Write(sw.ToString());
        Response.Flush();
        // Response.End stops page processing after the flush, so nothing else is rendered into the
        // downloaded file.
        Response.End();
    }

    /// <summary>
    /// Returns ticket IDs for one of two modes. Non-empty search text runs a parameterized text
    /// search and ignores the advanced filter JSON. Otherwise the JSON filter list is turned into
    /// one main condition string and one custom-column condition string.
    /// </summary>
    public List<int> getFilteredTickets()
    {
        List<int> filteredTickets = new List<int>();

        string ticketClauseJSON = hdnOU.Value;
        // Search text takes priority. When it is non-empty the JSON filter in hdnOU is not read at
        // all.
        string searchText = hdnSearch.Value;

        if (searchText != String.Empty)
        {
            //Search text is passed as a parameter to prevent injection
            string searchParameter = "@searchText";
            var sqlParam = new System.Data.SqlClient.SqlParameter(searchParameter, searchText);
            // Matches tickets whose ID, summary or customer name contains the text, or that have
            // any comment containing it. The left join keeps tickets without comments, and
            // distinct collapses tickets with several matching comments into one.
            var subClause = string.Format("(t.PK_Ticket in (select distinct t.pk_ticket from smtickets t left join smticket_comments c on c.Pk_Ticket = t.Pk_Ticket where (t.Ticket_ID LIKE '%' + {0} + '%' OR t.Summary LIKE '%' + {0} + '%' OR t.Customer_Name LIKE '%' + {0} + '%' OR c.comment LIKE '%' +{0} + '%')))", searchParameter);
            var subCCClause = string.Empty;
            // Search mode sends an empty custom-column clause.
            filteredTickets = LoadTicketIDs(subClause, string.Empty, sqlParam);
        }
        else
        {
            //Advanced filtering option used
            JavaScriptSerializer ser = new JavaScriptSerializer();
            // Each entry carries a filter ID and a value. A null result skips clause building, so
            // both condition strings stay empty.
            List<GarlaVoFilter.FilterClause> ticketClauses = ser.Deserialize<List<GarlaVoFilter.FilterClause>>(hdnOU.Value);

            string filterName = String.Empty;
            string tableName = String.Empty;
            string filterValue = String.Empty;
            String subClause = String.Empty;
            String subCCClause = String.Empty;

            if (ticketClauses != null)
            {
                // Each distinct filter ID becomes one parenthesized OR group, and the groups are
                // joined with AND. For example, if two priority values 1 and 2 map to Priority_ID
                // in SMTickets and status 3 maps to Status_ID, the result is "(t.Priority_ID = 1
                // OR t.Priority_ID = 2)  AND (t.Status_ID = 3) ".
                List<string> filterIDs = ticketClauses.Select(x => x.filterID).Distinct().ToList();

                foreach (string filters in filterIDs)
                {
                    int parsedFilterID;
                    bool result = Int32.TryParse(filters, out parsedFilterID);

                    // A filter ID that is not numeric is taken as a custom column name under the
                    // cc alias, and its values go into subCCClause.
                    if (result == false)
                    {
                        filterName = filters;
                        tableName = "cc";
                    }
                    else
                    {
                        // A numeric filter ID is mapped to its column and table through
                        // TicketFilter.
                        filterName = TicketFilter.FilterTicket.GetFieldName((TicketFilter.FilterTicket.FilterID)Convert.ToInt32(filters));
                        tableName = TicketFilter.FilterTicket.FetchFilterTable((TicketFilter.FilterTicket.FilterID)Convert.ToInt32(filters));
                    }

                    // Table names are shortened to the aliases t and ms, which are the prefixes
                    // written into the condition text.
                    if (tableName == "SMTickets")
                    {
                        tableName = "t";
                    }
                    else if (tableName == "ManagedSystems")
                    {
                        tableName = "ms";
                    }


                    // Both strings get an opening parenthesis for every group, even when the group
                    // adds nothing to one of them. The trimming after the inner loop removes an
                    // unused one.
                    subClause += "(";
                    subCCClause += "(";
                    // z counts conditions added to subClause for this group, and n counts those
                    // added to subCCClause.
                    int z = 0, n = 0;

                    // Collects every value chosen for the current filter ID, so they can be
                    // combined with OR.
                    List<GarlaVoFilter.FilterClause> existingfilters = ticketClauses.Where(p => p.filterID == filters).ToList();
                    foreach (GarlaVoFilter.FilterClause filter in existingfilters)
                    {
                        string c1 = filterName;

                        // Escape filter Value
                        filterValue = SQL_ESCAPE(filter.filterValue);

                        Int32 filtValue;
                        // A numeric value is later compared without quotes, for example
                        // t.Priority_ID = 2.
                        bool result2 = Int32.TryParse(filterValue, out filtValue);

                        // Assignee, room number, customer name and custom columns are always
                        // compared as text, so a room "101" gives = '101' and not = 101.
                        if (filterName == "Assignee" || filterName == "RoomNumber" || tableName == "cc" || filterName == "Customer_Name")
                        {
                            result2 = false;
                        }

                        // Empty values add nothing to the main clause, and custom-column values
                        // are handled in the branch further down.
                        if (filterValue != String.Empty && tableName != "cc")
                        {
                            // The value "IS NULL" is a marker for a null test. Room numbers are
                            // compared to an empty string instead.
                            if (filterValue == "IS NULL")
                            {
                                if (filterName == "RoomNumber")
                                {
                                    subClause += tableName + '.' + filterName + "='' ";
                                }
                                else
                                {
                                    subClause += tableName + '.' + filterName + " " + filterValue;
                                }
                            }
                            else
                            {
                                if (result2 == false)
                                {
                                    if (filterName == "Assignee")
                                    {
                                        // Assignee holds a comma-separated list, so four patterns
                                        // match the value in the middle, at the start, at the end,
                                        // or alone. For example, jdoe matches "a,jdoe,b",
                                        // "jdoe,b", "a,jdoe" and "jdoe".
                                        subClause += tableName + '.' + filterName + " like '%,' + '" + filterValue + "' + ',%' OR assignee LIKE '" + filterValue + "' + ',%' OR assignee LIKE '%,' + '" + filterValue + "' OR assignee = '" + filterValue + "' ";
                                    }
                                    else if (filterName == "TimeRemaining")
                                    {
                                        // "Within SLA" matches tickets whose estimated completion
                                        // date is not earlier than the close time, or than now if
                                        // still open. Any other value matches tickets past that
                                        // date.
                                        if (filterValue == "Within SLA")
                                        {
                                            subClause += "DateDiff(s,ISNULL(Closed_DT, GETDATE()), Est_Completion_Date) >= 0";
                                        }
                                        else
                                        {
                                            subClause += "DateDiff(s, ISNULL(Closed_DT, GETDATE()), Est_Completion_Date) < 0";
                                        }
                                    }
                                    else if (filterName == "Opened_DT")
                                    {
                                        if (filterValue == "Today")
                                        {
                                            // Converting the whole-day count from day 0 back to a
                                            // datetime gives midnight today. Yesterday uses the
                                            // day count from day 1, which is one day earlier.
                                            subClause += "Opened_DT >= convert(datetime, datediff(day, 0, getdate()))";
                                        }
                                        else if (filterValue == "Yesterday")
                                        {
                                            subClause += "Opened_DT >= convert(datetime, datediff(day, 1, getdate())) AND Opened_DT < convert(datetime, datediff(day, 0, getdate()))";
                                        }
                                        else if (filterValue == "This Month")
                                        {
                                            // Whole months since day 0, added back to day 0, give
                                            // the first day of the current month at midnight.
                                            subClause += "Opened_DT  >= DATEADD(mm,DATEDIFF(mm,0,GETDATE()),0)";
                                        }
                                        else if (filterValue == "This Week")
                                        {
                                            // Whole weeks since day 0, added back to day 0, give
                                            // the start of the current week.
                                            subClause += "Opened_DT  >=  DATEADD(wk,DATEDIFF(wk,0,GETDATE()),0)";
                                        }
                                        else if (filterValue == "This Year")
                                        {
                                            subClause += "Opened_DT  >= DATEADD(yy,DATEDIFF(yy,0,GETDATE()),0)";
                                        }
                                        else if (filterValue == "Last Week")
                                        {
                                            // Counting weeks from day 7, which is one week after
                                            // day 0, and adding them to day 0 gives the start of
                                            // the previous week. The range ends at the start of
                                            // the current week.
                                            subClause += "Opened_DT >= DATEADD(wk,DATEDIFF(wk,7,GETDATE()),0) AND Opened_DT < DATEADD(wk,DATEDIFF(wk,0,GETDATE()),0)";
                                        }
                                        else if (filterValue == "Last Month")
                                        {
                                            // The range runs from one month before the start of
                                            // this month up to the start of this month.
                                            subClause += "Opened_DT >= DATEADD(mm,-1,DATEADD(mm,DATEDIFF(mm,0,GETDATE()),0)) AND Opened_DT < DATEADD(mm,DATEDIFF(mm,0,GETDATE()),0)";
                                        }
                                        else if (filterValue == "Last Year")
                                        {
                                            // The range runs from one year before the start of
                                            // this year up to the start of this year.
                                            subClause += "Opened_DT >= DATEADD(yy,-1,DATEADD(yy,DATEDIFF(yy,0,GETDATE()),0)) AND Opened_DT < DATEADD(yy,DATEDIFF(yy,0,GETDATE()),0)";
                                        }
                                    }
                                    else if (filterName == "Closed_DT")
                                    {
                                        // Close dates use the same named ranges as open dates. A
                                        // value not listed here appends no condition.
                                        if (filterValue == "Today")
                                        {
                                            subClause += "Closed_DT >= convert(datetime, datediff(day, 0, getdate()))";
                                        }
                                        else if (filterValue == "Yesterday")
                                        {
                                            subClause += "Closed_DT >= convert(datetime, datediff(day, 1, getdate())) AND Closed_DT < convert(datetime, datediff(day, 0, getdate()))";
                                        }
                                        else if (filterValue == "This Month")
                                        {
                                            subClause += "Closed_DT  >= DATEADD(mm,DATEDIFF(mm,0,GETDATE()),0)";
                                        }
                                        else if (filterValue == "This Week")
                                        {
                                            subClause += "Closed_DT  >=  DATEADD(wk,DATEDIFF(wk,0,GETDATE()),0)";
                                        }
                                        else if (filterValue == "This Year")
                                        {
                                            subClause += "Closed_DT  >= DATEADD(yy,DATEDIFF(yy,0,GETDATE()),0)";
                                        }
                                        else if (filterValue == "Last Week")
                                        {
                                            subClause += "Closed_DT >= DATEADD(wk,DATEDIFF(wk,7,GETDATE()),0) AND Closed_DT < DATEADD(wk,DATEDIFF(wk,0,GETDATE()),0)";
                                        }
                                        else if (filterValue == "Last Month")
                                        {
                                            subClause += "Closed_DT >= DATEADD(mm,-1,DATEADD(mm,DATEDIFF(mm,0,GETDATE()),0)) AND Closed_DT < DATEADD(mm,DATEDIFF(mm,0,GETDATE()),0)";
                                        }
                                        else if (filterValue == "Last Year")
                                        {
                                            subClause += "Closed_DT >= DATEADD(yy,-1,DATEADD(yy,DATEDIFF(yy,0,GETDATE()),0)) AND Closed_DT < DATEADD(yy,DATEDIFF(yy,0,GETDATE()),0)";
                                        }
                                    }
                                    else
                                    {
                                        // Any other text field is matched by exact quoted
                                        // equality.
                                        subClause += tableName + '.' + filterName + " = '" + filterValue + "'";
                                    }
                                }
                                else
                                {
                                    subClause += tableName + '.' + filterName + " = " + filterValue;
                                }
                            }
                            // Every condition is followed by " OR " and counted, so the last
                            // separator can be cut off after the loop.
                            subClause += " OR ";
                            z++;
                        }
                        else if (tableName == "cc")
                        {
                            // Custom column names are bracket-quoted with ] doubled, so a]b
                            // becomes [a]]b]. The value is matched as a substring with LIKE.
                            subCCClause += '[' + (filterName ?? String.Empty).Replace("]", "]]") + ']' + " like '%" + filterValue + "%'";

                            subCCClause += " OR ";

                            n++;
                        }

                    }

                    if (z > 0)
                    {
                        // Drops the final four-character " OR ", closes the group and adds " AND "
                        // ready for the next group.
                        subClause = subClause.Substring(0, subClause.Length - 4);

                        subClause += ") ";

                        subClause += " AND ";
                    }
                    else
                    {
                        // The group added no conditions, so only the lone "(" added above is
                        // removed.
                        subClause = subClause.Substring(0, subClause.Length - 1);
                    }

                    if(n > 0)
                    {
                        // Same trimming for the custom-column string: drop the last " OR ", close
                        // the group and append " AND ".
                        subCCClause = subCCClause.Substring(0, subCCClause.Length - 4);
                        subCCClause += ") ";
                        subCCClause += " AND ";
                    }
                    else
                    {
                        subCCClause = subCCClause.Substring(0, subCCClause.Length - 1);
                    }
                        
                }
            }
            //if any filters remain (ex pri = x and status = y) then the trailing " AND " for each set is still on subClause
            if (subClause != String.Empty)
                subClause = subClause.Substring(0, subClause.Length - 5);

            // Removes the five-character " AND " left after the last custom-column group, as is
            // done for the main clause above.
            if (subCCClause != String.Empty)
                subCCClause = subCCClause.Substring(0, subCCClause.Length - 5);

            // This mode uses no SQL parameter, so an empty one is passed to fill the argument.
            SqlParameter p = new SqlParameter();
            filteredTickets = LoadTicketIDs(subClause, subCCClause, p);
        }
        return filteredTickets;
    }

    /// <summary>
    /// Maps a ticket column name to its filter ID. Event_Name and Event_ID both give Event, and
    /// Location and Suggested_Location both give Location. A name not listed returns the enum's
    /// default (zero) value.
    /// </summary>
    protected static TicketFilter.FilterTicket.FilterID GetFilterIDEnum(string s)
    {
        TicketFilter.FilterTicket.FilterID f = default(TicketFilter.FilterTicket.FilterID);

        switch (s)
        {
            case "Gen_Type":
                f = TicketFilter.FilterTicket.FilterID.GenerationType;
                break;
            case "Assignee":
                f = TicketFilter.FilterTicket.FilterID.Assignee;
                break;
            case "Priority_ID":
                f = TicketFilter.FilterTicket.FilterID.Priority;
                break;
            case "Status_ID":
                f = TicketFilter.FilterTicket.FilterID.Status;
                break;
            case "Event_Name":
                f = TicketFilter.FilterTicket.FilterID.Event;
                break;
            case "Event_ID":
                f = TicketFilter.FilterTicket.FilterID.Event;
                break;
            case "Location":
                f = TicketFilter.FilterTicket.FilterID.Location;
                break;
            case "Suggested_Location":
                f = TicketFilter.FilterTicket.FilterID.Location;
                break;
            case "Customer_Name":
                f = TicketFilter.FilterTicket.FilterID.CustomerName;
                break;
            case "RoomNumber":
                f = TicketFilter.FilterTicket.FilterID.RoomNumber;
                break;
            case "TimeRemaining":
                f = TicketFilter.FilterTicket.FilterID.TimeRemaining;
                break;
            case "Site_ID":
                f = TicketFilter.FilterTicket.FilterID.Customer;
                break;
            case "Opened_DT":
                f = TicketFilter.FilterTicket.FilterID.OpenDateTime;
                break;
            case "Closed_DT":
                f = TicketFilter.FilterTicket.FilterID.CloseDateTime;
                break;
        }
        return f;
    }

    /// <summary>
    /// Maps a database column name to a localized heading from SMResources. Name and Site_ID both
    /// give the site name heading, and Location and Suggested_Location share one heading. Any
    /// unmapped name is returned unchanged.
    /// </summary>
    protected static string TranslateColumnHeadings(string s)
    {
        string col = s;

        switch (s)
        {
            case "PK_Ticket":
                col = SMResources.TicketingTicketIDColumnHeading;
                break;
            case "Gen_Type":
                col = SMResources.GenerationTypeText;
                break;
            case "Name":
                col = SMResources.SiteNameText;
                break;
            case "Opened_DT":
                col = SMResources.TicketingOpenDateColumnHeading;
                break;
            case "Assignee":
                col = SMResources.AssigneeText;
                break;
            case "Priority_ID":
                col = SMResources.Admin_TixAndEvts_PriorityText;
                break;
            case "Summary":
                col = SMResources.SMDashboard_SummaryText;
                break;
            case "System_Name":
                col = SMResources.AssetManagementAssetName;
                break;
            case "IP_Address":
                col = SMResources.IPAddressText;
                break;
            case "Status_ID":
                col = SMResources.StatusText;
                break;
            case "Closed_DT":
                col = SMResources.KnowledgeBase_DateClosedText;
                break;
            case "Event_Name":
                col = SMResources.EventNameText;
                break;
            case "Event_ID":
                col = SMResources.EventTypeText;
                break;
            case "Area":
                col = SMResources.EventAreaText;
                break;
            case "Definition":
                col = SMResources.EventDefinitionText;
                break;
            case "Modified_DT":
                col = SMResources.Ticketing_ModifiedDate;
                break;
            case "Prev_Assignee":
                col = SMResources.PreviousAssigneesText;
                break;
            case "Estimated_Hours":
                col = SMResources.ServiceLevelAgreementText;
                break;
            case "Total_Hours_Spent":
                col = SMResources.TotalTimeSpentText;
                break;
            case "Est_Completion_Date":
                col = SMResources.TicketingEstCompletionDate;
                break;
            case "Location":
                col = SMResources.LocationText;
                break;
            case "Suggested_Location":
                col = SMResources.LocationText;
                break;
            case "Customer_Name":
                col = SMResources.TicketingCustName;
                break;
            case "Customer_Email":
                col = SMResources.TicketingCustEmail;
                break;
            case "Customer_WinLogin":
                col = SMResources.Ticketing_CustomerWinLogin;
                break;
            case "RoomNumber":
                col = SMResources.SelfService_1_RoomNumber;
                break;
            case "parent_TicketID":
                col = SMResources.Ticketing_ParentTicket;
                break;
            case "TimeRemaining":
                col = SMResources.TimeRemainingText;
                break;
            case "Site_ID":
                col = SMResources.SiteNameText;
                break;
            default:
                col = s;
                break;
        }

        return col;
    }


}
