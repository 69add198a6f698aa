/*
 * Merges the tickets checked in the main grid into one destination ticket typed by the user, then
 * closes each merged ticket. The click handler validates the destination and loops over the
 * selected ids, rejecting any that is the destination itself, has child tickets or is already
 * closed, and collecting a warning for each. Each accepted ticket has its summary, comments,
 * distribution email, customer details, attachment rows and files, and checklist responses carried
 * onto the destination before it is logged and closed. The helper methods below each open their
 * own connection from Globals.ConnString and run one parameterized statement, or a read then a
 * series of inserts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data;
using System.Data.SqlClient;
using System.Net.Mail;
using System.IO;
using System.Security.Cryptography;
using System.Web.Security;
using System.Text;
using System.Threading;

public partial class Ticketing_ticketing : System.Web.UI.Page, IRequiresSessionState
{
    /// <summary>
    /// Handles the merge confirmation; if the destination id is not an integer, does not exist, or
    /// no row is checked, the method returns without changing anything or showing a warning.
    /// </summary>
    protected void btnConfirmMergeTickets_Click(object sender, EventArgs e)
    {
        // *** get list of selected tickets ***
        List<int> TicketsToMerge = new List<int>();
        string customername;
        // Each row carries the ticket id in a hidden field next to its checkbox, so only checked
        // rows add their ids to the list.
        foreach (GridViewRow row in gvTicketsMain.Rows)
        {
            customername = row.Cells[(int)gvMainColIndex.Fullname].Text;
            if (((CheckBox)row.Cells[(int)gvMainColIndex.Checkbox].FindControl("cbSelectTicket")).Checked)
            {
                TicketsToMerge.Add(Convert.ToInt32(((HiddenField)row.Cells[(int)gvMainColIndex.Checkbox].FindControl("cbTicketID")).Value));
            }
        }
        // *** Validate the destination ticketid ***
        string ticketid = txtDestinationTicket.Text;

        int checkInt;
        // TryParse fills checkInt, which later identifies the destination inside the loop, while
        // ticketid stays a string for building paths, links and messages.
        if (int.TryParse(ticketid, out checkInt) && Ticket.TicketExists(Convert.ToInt32(ticketid)) && TicketsToMerge.Count > 0)
        {
            StringBuilder sb = new StringBuilder();
            foreach (var item in TicketsToMerge)
            {
                // A destination that is also checked is skipped with a warning, so it is never
                // copied onto itself or closed.
                if (item == checkInt)
                {
                    sb.AppendLine("Warning. Ticket " + item + " is the destination ticket and can not be merged into itself.<br />");
                    continue;
                }
                // check for parent ticket
                bool hasParent = Ticket.isParentTicket(item);
                // The closed status is read even for parent tickets, but the parent warning takes
                // precedence, so a closed parent reports only that it has children.
                bool isClosed = IsTicketClosed(item);
                if (hasParent)
                {
                    sb.AppendLine("Warning. Ticket " + item + " has child tickets and can not be merged.<br />");
                }
                else if (isClosed)
                {
                    sb.AppendLine("Warning. Ticket " + item + " is closed and can not be merged.<br />");
                }
                else
                {
                    // *** get ticket details (comments, checklists, attachments) of selected tickets,***
                    // *** apply details to destination ticket: ***
                    //      - apply summary as first comment from selected tickets
                    DataSet tbl = Ticket.FetchTicketInfo(item.ToString());
                    // The source's summary becomes a public comment on the destination, dated with
                    // the source's opening time. The same text is also written as a history row
                    // under the source's customer name. Only the first row of the first returned
                    // table is read.
                    ApplySummaryAsComment(Convert.ToInt32(ticketid), tbl.Tables[0].Rows[0]["customer_name"].ToString(), Convert.ToDateTime(tbl.Tables[0].Rows[0]["Opened_DT"]), "comments", string.Empty, tbl.Tables[0].Rows[0]["Summary"].ToString());


                    //      - copy all comments of selected ticket
                    MergeComments(item, Convert.ToInt32(ticketid));

                    //      - Add customer email address of selected ticket as one of distribution
                    List<string> dl = Ticket.GetDistributionListEmail(Convert.ToInt32(ticketid));
                    // List.Contains compares strings exactly, so an address differing only in
                    // letter case from one already listed is added as a new entry.
                    if (!dl.Contains(tbl.Tables[0].Rows[0]["customer_email"].ToString()))
                    {
                        dl.Add(tbl.Tables[0].Rows[0]["customer_email"].ToString());
                        Ticket.UpdateDistributionList(dl, Convert.ToInt32(ticketid));
                        Ticket.LogTicketHistory(Convert.ToInt32(ticketid), UserDetails.GetCurrentUserName(), System.DateTime.Now,
                                                              Resources.SMResources.DistributionText, "", tbl.Tables[0].Rows[0]["customer_email"].ToString());
                    }
                    //      - populate customer name and email if not populate on destination ticket
                    // check for customer_name of destination ticket
                    if (IsCustomerNameEmpty(Convert.ToInt32(ticketid)))
                    {
                        // Only the first processed ticket can fill an empty destination: with
                        // tickets 5 and 7 merged into 9 and 9 having no name, 5 supplies name and
                        // email, and 7 then finds the name set and leaves it.
                        UpdateCustomerInfo(Convert.ToInt32(ticketid), tbl.Tables[0].Rows[0]["customer_name"].ToString(), tbl.Tables[0].Rows[0]["customer_email"].ToString());
                        Ticket.LogTicketHistory(Convert.ToInt32(ticketid), UserDetails.GetCurrentUserName(), System.DateTime.Now,
                                                              Resources.SMResources.TicketingCustName, "", tbl.Tables[0].Rows[0]["customer_name"].ToString());
                        Ticket.LogTicketHistory(Convert.ToInt32(ticketid), UserDetails.GetCurrentUserName(), System.DateTime.Now,
                                                              Resources.SMResources.TicketingCustEmail, "", tbl.Tables[0].Rows[0]["customer_email"].ToString());
                    }


                    //      - copy all attachments of selected ticket
                    UpdateAttachments(item, Convert.ToInt32(ticketid));
                    // update public files
                    string source_path = Server.MapPath(@"..\\ticketAttachments\" + item);
                    // Attachment files live in a folder named after the ticket id; a ticket with
                    // no folder skips the file move entirely.
                    if (Directory.Exists(source_path))
                    {
                        DirectoryInfo di_source = new DirectoryInfo(Server.MapPath(@"..\ticketAttachments\" + item));
                        DirectoryInfo di_dest = new DirectoryInfo(Server.MapPath(@"..\ticketAttachments\" + ticketid));
                        foreach (var file in di_source.GetFiles())
                        {
                            // check directory of destination attachment, create if does not exist.
                            if (!Directory.Exists(di_dest.FullName))
                            {
                                // The destination folder is created lazily inside the loop, so an
                                // empty source folder leaves the destination without a folder.
                                Directory.CreateDirectory(Server.MapPath(@"..\\ticketAttachments\" + ticketid));
                            }

                            // FileInfo.MoveTo throws if a file with the same name already exists
                            // in the destination folder, which stops the merge of this ticket part
                            // way through.
                            file.MoveTo(Path.Combine(di_dest.FullName, file.Name));
                        }
                        // The recursive delete removes the source folder along with any
                        // subfolders, whose contents GetFiles did not move.
                        di_source.Delete(true);
                    }

                    //      - copy all checklists of selected ticket
                    UpdateChecklists(item, Convert.ToInt32(ticketid));

                    //      - Log history of closed ticket that has been merge and close.
                    Ticket.LogTicketHistory(item, UserDetails.GetCurrentUserName(), System.DateTime.Now,
                                                          "MERGE", "",
                                                          "Ticket " + item.ToString() + " has been merged into " + ticketid);
                    //      - Log history of destination ticket that a particular ticket has been merge.
                    Ticket.LogTicketHistory(Convert.ToInt32(ticketid), UserDetails.GetCurrentUserName(), System.DateTime.Now,
                                                          "MERGE", "",
                                                          "Ticket " + item.ToString() + " has been merged into " + ticketid);

                    // *** close selected main tickets ***
                    // *** add status change log history ***
                    Ticket.CloseTicket(item);
                    // Closing comes after every copy step, so a failure earlier leaves the source
                    // ticket open.
                    Ticket.LogTicketHistory(item, UserDetails.GetCurrentUserName(), System.DateTime.Now,
                                            Resources.SMResources.StatusText, Resources.SMResources.OpenText, Resources.SMResources.ClosedText);
                    // When a mail server is configured, two notifications go out per merged
                    // ticket: a public one on the closed source ticket and an internal one on the
                    // destination.
                    if (EmailServer.ServerConfigured)
                    {
                        // Builds the site root: the application path has any trailing slash
                        // removed and one slash appended, so "/app" becomes "/app/" and a root
                        // path "/" becomes a single "/".
                        string hostUrl = Request.Url.Scheme + "://" + Request.Url.Authority + Request.ApplicationPath.TrimEnd('/') + "/";
                        string Techlink = hostUrl + "default2.aspx?Pk_Ticket=" + item.ToString();
                        string Customerlink = hostUrl + "SelfService/index.aspx?ticketid=" + item.ToString();
                        List<string> CloseTicketEmail = new List<string>();
                        CloseTicketEmail.Add(tbl.Tables[0].Rows[0]["customer_email"].ToString());
                        Ticket.Package package = new Ticket.Package
                        {
                            ticketID = item,
                            comment = "Ticket " + item + " has been merged with Ticket #" + ticketid,
                            commentType = Ticket.TicketCommentType.PUBLIC,
                            techLink = Techlink,
                            customerLink = Customerlink,
                            user = UserDetails.GetCurrentUserName()
                        };
                        // Sending runs on a background thread so the request returns without
                        // waiting for mail, and the thread does not keep the process alive on
                        // shutdown.
                        Thread notifyThread = new Thread(new ParameterizedThreadStart(SendTicketNotifications));
                        notifyThread.IsBackground = true;
                        notifyThread.Start(package);
                    }
                    if (EmailServer.ServerConfigured)
                    {
                        string hostUrl = Request.Url.Scheme + "://" + Request.Url.Authority + Request.ApplicationPath.TrimEnd('/') + "/";
                        string Techlink = hostUrl + "default2.aspx?Pk_Ticket=" + ticketid.ToString();
                        string Customerlink = hostUrl + "SelfService/index.aspx?ticketid=" + ticketid.ToString();

                        // The destination's notification is marked internal while the source's is
                        // public, though both carry the same merge message.
                        Ticket.Package package = new Ticket.Package
                        {
                            ticketID = Convert.ToInt32(ticketid),
                            comment = "Ticket " + item + " has been merged with Ticket #" + ticketid,
                            commentType = Ticket.TicketCommentType.INTERNAL,
                            techLink = Techlink,
                            customerLink = Customerlink,
                            user = UserDetails.GetCurrentUserName()
                        };
                        Thread notifyThread = new Thread(new ParameterizedThreadStart(SendTicketNotifications));
                        notifyThread.IsBackground = true;
                        notifyThread.Start(package);
                    }
                }
            }
            // Any warning opens the modal instead of refreshing the grid, even when other selected
            // tickets were merged successfully in the same pass.
            if (sb.ToString().Length > 0)
            {
                lblWarning.Text = sb.ToString();
                upWarning.Update();
                // The startup script runs after the update panel refresh, so the modal shows the
                // warning text just placed in lblWarning.
                ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "MyKey", "openWarningModal();", true);
            }
            else 
            {
                // refresh ticket grid
                btnHdnLoadTickets_Click(null, EventArgs.Empty);
            }
        }                            
    }

    /// <summary>
    /// Moves every checklist response of the source ticket to the destination; a source with none
    /// leaves the table unchanged.
    /// </summary>
    protected void UpdateChecklists(int source, int dest)
    {
        using (SqlConnection cn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("update [PORTAL_CHECKLIST_RESPONSE] set ticketID = @dest WHERE ticketID = @source", cn);
            cmd.Parameters.AddWithValue("dest", dest);
            cmd.Parameters.AddWithValue("source", source);
            cn.Open();
            cmd.ExecuteNonQuery();
            cn.Close();
        }
    }

    /// <summary>
    /// Re-points every attachment row of the source ticket to the destination; the files themselves
    /// are moved separately by the caller.
    /// </summary>
    protected void UpdateAttachments(int source, int dest)
    {
        using (SqlConnection cn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("update SMTickets_Attachments set Ticket_ID = @dest WHERE Ticket_ID = @source", cn);
            cmd.Parameters.AddWithValue("dest", dest);
            cmd.Parameters.AddWithValue("source", source);
            cn.Open();
            cmd.ExecuteNonQuery();
            cn.Close();
        }
    }

    /// <summary>
    /// Returns true only when the ticket's status id is "c" in either case; a missing ticket, or
    /// any other status, counts as open.
    /// </summary>
    protected bool IsTicketClosed(int ticketid)
    {
        bool closed = false;
        using (SqlConnection cn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("Select Status_ID FROM SMTickets WHERE Pk_ticket = @id", cn);
            cmd.Parameters.AddWithValue("id", ticketid);
            cn.Open();
            var status_id = cmd.ExecuteScalar();
            cn.Close();
            if (status_id != null)
            {
                // ToLower makes "C" and "c" both count as closed.
                if (status_id.ToString().ToLower() == "c") closed = true;
            }
        }
        return closed;

    }
    /// <summary>
    /// Overwrites both name and email on the ticket, so the caller invokes it only when the
    /// destination's name is empty.
    /// </summary>
    protected void UpdateCustomerInfo(int ticketid, string name, string email)
    {
        using (SqlConnection cn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("update SMTickets set customer_name = @name, customer_email  = @email WHERE Pk_ticket = @id", cn);
            cmd.Parameters.AddWithValue("name", name);
            cmd.Parameters.AddWithValue("id", ticketid);
            cmd.Parameters.AddWithValue("email", email);
            cn.Open();
            cmd.ExecuteNonQuery();
            cn.Close();
        }
    }

    /// <summary>
    /// Copies the source's comments and its comment history rows onto the destination as new rows,
    /// leaving the source rows in place.
    /// </summary>
    protected void MergeComments(int source, int dest)
    {
        using (SqlConnection cn = new SqlConnection(Globals.ConnString))
        {
            // Merge comments
            DataTable tbl1 = new DataTable();
            SqlCommand curCommand = new SqlCommand("select * from SMTicket_Comments WHERE Pk_ticket = @source", cn);
            curCommand.Parameters.AddWithValue("source", source);
            cn.Open();
            // The adapter reuses the connection opened just before, and each insert below opens
            // and closes it again in turn.
            SqlDataAdapter adp = new SqlDataAdapter(curCommand);
            adp.Fill(tbl1);
            cn.Close();
            foreach (DataRow row in tbl1.Rows)
            {
                SqlCommand cmd = new SqlCommand("INSERT INTO SMTicket_Comments (Pk_Ticket, Pk_User, Comment, Modified_DT, Hours_Spent, Privacy) VALUES (@ticketid, @user, @comment, @modified, @hours, @privacy)", cn);
                cmd.Parameters.AddWithValue("ticketid", dest);
                cmd.Parameters.AddWithValue("user", row["Pk_user"]);
                cmd.Parameters.AddWithValue("comment", row["comment"]);
                // The modified time is written as a text string to whole seconds, so any
                // fractional seconds in the source value are dropped.
                cmd.Parameters.AddWithValue("modified", Convert.ToDateTime(row["modified_dt"]).ToString("yyyy-MM-dd HH:mm:ss"));
                cmd.Parameters.AddWithValue("hours", row["hours_spent"]);
                cmd.Parameters.AddWithValue("privacy", row["privacy"]);
                cn.Open();
                cmd.ExecuteNonQuery();
                cn.Close();
            }

            // Merge comments (hidden) history
            DataTable tbl2 = new DataTable();
            // Only history rows whose field name is "comments" are copied; history for other
            // fields stays with the source.
            SqlCommand curCommand2 = new SqlCommand("select * from SMTickets_History WHERE Ticket_ID = @source and fieldname='comments'", cn);
            curCommand2.Parameters.AddWithValue("source", source);
            cn.Open();
            SqlDataAdapter adp2 = new SqlDataAdapter(curCommand2);
            adp2.Fill(tbl2);
            cn.Close();

            foreach (DataRow row in tbl2.Rows)
            {
                SqlCommand cmd = new SqlCommand("INSERT INTO SMTickets_History (Ticket_ID, UserName, AuditDate, FieldName, FieldPreviousValue, FieldNewValue) VALUES (@ticketid, @user, @auditdate, @fieldname, @oldval, @newval)", cn);
                cmd.Parameters.AddWithValue("ticketid", dest);
                cmd.Parameters.AddWithValue("user", row["UserName"]);
                cmd.Parameters.AddWithValue("auditdate", row["AuditDate"]);
                // The field name is fixed to "comments", matching the filter used when reading
                // these rows.
                cmd.Parameters.AddWithValue("FieldName", "comments");
                cmd.Parameters.AddWithValue("oldval", row["FieldPreviousValue"]);
                cmd.Parameters.AddWithValue("newval", row["FieldNewValue"]);
                cn.Open();
                cmd.ExecuteNonQuery();
                cn.Close();
            }
        }
    }


    /// <summary>
    /// Adds one public comment with no user and no hours to the ticket, then a matching history row
    /// carrying the given username, date, field name and values.
    /// </summary>
    protected void ApplySummaryAsComment(int ticketid, string username, DateTime auditdate, string fieldname, string oldval, string newval)
    {
        using (SqlConnection cn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("INSERT INTO SMTicket_Comments (Pk_Ticket, Pk_User, Comment, Modified_DT, Hours_Spent, Privacy) VALUES (@ticketid, @user, @comment, @modified, @hours, @privacy)", cn);
            cmd.Parameters.AddWithValue("ticketid", ticketid);
            // The comment's user column is written as a database null, since the summary belongs
            // to no staff member.
            cmd.Parameters.AddWithValue("user", DBNull.Value);
            cmd.Parameters.AddWithValue("comment", newval);
            // The date is passed as text to whole seconds, the same format MergeComments uses for
            // copied comments.
            cmd.Parameters.AddWithValue("modified", Convert.ToDateTime(auditdate).ToString("yyyy-MM-dd HH:mm:ss"));
            cmd.Parameters.AddWithValue("hours", 0);
            cmd.Parameters.AddWithValue("privacy", Ticket.TicketCommentType.PUBLIC);
            cn.Open();
            cmd.ExecuteNonQuery();
            cn.Close();
            // Insert into hidden history
            SqlCommand cmd2 = new SqlCommand("INSERT INTO SMTickets_History (Ticket_ID, UserName, AuditDate, FieldName, FieldPreviousValue, FieldNewValue) VALUES (@ticketid, @user, @auditdate, @fieldname, @oldval, @newval)", cn);
            cmd2.Parameters.AddWithValue("ticketid", ticketid);
            cmd2.Parameters.AddWithValue("user", username);
            cmd2.Parameters.AddWithValue("auditdate", auditdate);
            cmd2.Parameters.AddWithValue("fieldname", fieldname);
            cmd2.Parameters.AddWithValue("oldval", oldval);
            cmd2.Parameters.AddWithValue("newval", newval);
            cn.Open();
            cmd2.ExecuteNonQuery();
            cn.Close();
        }
    }

    /// <summary>
    /// Returns true when the ticket has no row, a null name, or an empty string, and false only for
    /// a non-empty name.
    /// </summary>
    protected bool IsCustomerNameEmpty(int ticketid)
    {
        bool isEmpty = true;
        using (SqlConnection cn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("Select Customer_Name FROM SMTickets WHERE Pk_Ticket = @ticketid", cn);
            cmd.Parameters.AddWithValue("ticketid", ticketid);
            cn.Open();
            var name = cmd.ExecuteScalar();
            cn.Close();
            if (name != null)
            {
                // A database null comes back as DBNull, whose text form is empty, so a null name
                // also counts as empty.
                if (name.ToString().Length > 0) isEmpty = false;
            }
        }
        return isEmpty;
    }

}
