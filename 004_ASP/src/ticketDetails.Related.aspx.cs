/*
 * Handles the related-ticket, history, attachment and asset panels of a ticket-details page. The
 * hidden fields hdnTicketID and hdnParentID carry the current ticket and its parent between
 * postbacks. PopulateRelatedTickets chooses what to render from those fields. Removing or
 * associating a parent writes through Ticket and logs a history entry, then rebuilds the affected
 * panels through PopulateRelatedTickets, PopulateTicketHistory and PopulateAttachments before
 * refreshing their UpdatePanels. History rows are rewritten as they bind, turning stored keys and
 * IDs into names and localized labels. Attachment deletion removes both the file and its database
 * row, but only for paths inside the ticket's attachment folder, while ClearTicketForm and
 * EnableDisableForm reset the editor.
 */
using System.Data.SqlClient;
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.IO;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Text;
using AjaxControlToolkit;
using System.Linq;
using System.Net.Mail;
using System.Net.Mime;

    public partial class Ticketing_ticketDetails : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {

        /// <summary>
        /// Detaches the current ticket from its parent, records the change in history, and redraws
        /// every panel that shows the link or the history.
        /// </summary>
        protected void btnRemoveParent_Click(object sender, EventArgs e)
        {

            int ticketId = Convert.ToInt32(hdnTicketID.Value);
            int? parentTicketUsername;
            // Read before RemoveParentFromChild runs, so the parent's ID is still at hand to
            // record as the old value in the history entry.
            parentTicketUsername = Ticket.GetParentTicketId(ticketId);

            // Must be cleared before PopulateRelatedTickets below, which picks its layout from
            // whether this field is empty; left set, the page would keep drawing the removed
            // parent.
            hdnParentID.Value = string.Empty;
            upTabContainer.Update();
            
            Ticket.RemoveParentFromChild(ticketId);
            // The old value is the former parent ID and the new value is empty. If the lookup
            // returned null, ToString on the empty nullable gives an empty string, so both values
            // are blank.
            Ticket.LogTicketHistory(ticketId, UserDetails.GetCurrentUserName(), System.DateTime.Now, Resources.SMResources.Ticketing_ParentTicketID, parentTicketUsername.ToString(), "");
            // Rebinding Comments and refreshing upActivity makes the new history entry visible in
            // the activity area without a full page load.
            Comments.DataBind();
            upActivity.Update();
            upTabTicketParentChild.Update();
            PopulateRelatedTickets(ticketId);
            PopulateTicketHistory(ticketId);
            PopulateAttachments(ticketId);

            
        }

        /// <summary>
        /// Starts a new ticket that will be a child of the one on screen. The current ID is copied
        /// into hdnParentID before hdnTicketID is cleared, so the order of these two steps matters;
        /// reversing them would store an empty parent.
        /// </summary>
        protected void btnCreateChild_Click(object sender, EventArgs e)
        {

            string curTicketID = hdnTicketID.Value;
            hdnParentID.Value = curTicketID;
            hdnTicketID.Value = string.Empty;
            upTabContainer.Update();
            LoadNewTicket();

        }


        /// <summary>
        /// Rewrites each history row as it binds. Cell 0 holds a field name, cells 1 and 2 hold two
        /// stored values for that field, and cell 4 holds a timestamp. Each stored key or ID is
        /// replaced with readable, localized text.
        /// </summary>
        protected void grdTicketHistory_OnRowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
        {
            // Stored timestamps are parsed with the fixed en-US format, whatever the user's
            // culture, and then written out in the current thread's culture.
            System.Globalization.DateTimeFormatInfo info = new System.Globalization.CultureInfo("en-US", false).DateTimeFormat;

            // Normal and alternate rows get separate CSS classes so the grid stripes; an edit-mode
            // or selected row matches neither check.
            if (e.Row.RowType == DataControlRowType.DataRow && e.Row.RowState == DataControlRowState.Normal)
            {
                e.Row.CssClass = "normal";
            }

            if (e.Row.RowType == DataControlRowType.DataRow && e.Row.RowState == DataControlRowState.Alternate)
            {
                e.Row.CssClass = "alternate";

            }

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Attributes.Add("style", "cursor:auto;");

                string AssignedUsers;
                string AssignedUserNames;

                // Both value cells hold comma-separated user keys. Each key is looked up and
                // appended with ", ", so "3,7" becomes "name-of-3, name-of-7, " before the
                // trailing two characters are cut.
                if (e.Row.Cells[0].Text == "Assigned To")
                {
                    AssignedUsers = "";
                    string[] AUSplit = e.Row.Cells[1].Text.Split(',');
                    foreach (string AUPK in AUSplit)
                    {
                        AssignedUsers = AssignedUsers + UserDetails.GetUserNameFromUserPk(AUPK) + ", ";
                    }
                    // Split always yields at least one piece, so the loop has appended at least ",
                    // " and the two-character trim cannot underflow.
                    if (AssignedUsers.Length > 0)
                    {
                        AssignedUsers = AssignedUsers.Substring(0, AssignedUsers.Length - 2);
                    }

                    AssignedUserNames = "";
                    string[] AUNSplit = e.Row.Cells[2].Text.Split(',');
                    foreach (string AUNPK in AUNSplit)
                    {
                        AssignedUserNames = AssignedUserNames + UserDetails.GetUserNameFromUserPk(AUNPK) + ", ";
                    }
                    if (AssignedUserNames.Length > 0)
                    {
                        AssignedUserNames = AssignedUserNames.Substring(0, AssignedUserNames.Length - 2);
                    }

                    // The English field name is replaced by its localized heading only after both
                    // value cells have been converted.
                    e.Row.Cells[0].Text = Resources.SMResources.TicketingAssignedToColumnHeading;
                    e.Row.Cells[1].Text = AssignedUsers;
                    e.Row.Cells[2].Text = AssignedUserNames;

                }

                if (e.Row.Cells[0].Text == "Status")
                {
                    e.Row.Cells[0].Text = Resources.SMResources.StatusText;
                    // Status values pass through the translation lookup unchanged in form; only
                    // their display text changes.
                    e.Row.Cells[1].Text = Ticket.GetStatusTranslatedValue(e.Row.Cells[1].Text);
                    e.Row.Cells[2].Text = Ticket.GetStatusTranslatedValue(e.Row.Cells[2].Text);

                }


                if (e.Row.Cells[0].Text == "Priority Level")
                {
                    e.Row.Cells[0].Text = Resources.SMResources.TicketingPriorityLevelColumnHeading;
                    // Priority cells must hold integer text; each is cast to the TicketPriority
                    // enum before translation.
                    e.Row.Cells[1].Text = Ticket.GetPriorityTranslatedValue((Ticket.TicketPriority)Convert.ToInt32(e.Row.Cells[1].Text));
                    e.Row.Cells[2].Text = Ticket.GetPriorityTranslatedValue((Ticket.TicketPriority)Convert.ToInt32(e.Row.Cells[2].Text));


                }


                // Site cells hold GUID text. A value that will not parse is swallowed by the empty
                // catch and leaves Guid.Empty, which is then passed to GetSiteName like any other
                // key.
                if (e.Row.Cells[0].Text == "Site")
                {
                    e.Row.Cells[0].Text = Resources.SMResources.TransGroupRemoved1_Old;
                    Guid SiteGUID = Guid.Empty;
                    string Site1 = e.Row.Cells[1].Text;
                    try
                    {
                        SiteGUID = new Guid(Site1);
                    }
                    catch
                    {

                    }
                    e.Row.Cells[1].Text = SMSite.GetSiteName(SiteGUID);

                    Guid SiteGUID2 = Guid.Empty;
                    string Site2 = e.Row.Cells[2].Text;
                    try
                    {
                        SiteGUID2 = new Guid(Site2);
                    }
                    catch
                    {

                    }
                    e.Row.Cells[2].Text = SMSite.GetSiteName(SiteGUID2);
                }

                // TryParse decides the branch. For example, "12" is shown as the text for location
                // 12, while a blank cell, which the grid renders as "&nbsp;", shows the ungrouped
                // label.
                if (e.Row.Cells[0].Text == "Location")
                {
                    e.Row.Cells[0].Text = Resources.SMResources.LocationText;
                    int NewLocID;
                    if (int.TryParse(e.Row.Cells[1].Text, out NewLocID))
                    {
                        int loc = Convert.ToInt32(e.Row.Cells[1].Text);
                        e.Row.Cells[1].Text = Location.GetLocationTextFromID(loc);
                    }
                    else
                        e.Row.Cells[1].Text = Resources.SMResources.UngroupedText;


                    int OldLocID;
                    if (int.TryParse(e.Row.Cells[2].Text, out OldLocID))
                    {
                        int loc = Convert.ToInt32(e.Row.Cells[2].Text);
                        e.Row.Cells[2].Text = Location.GetLocationTextFromID(loc);
                    }
                    else
                        e.Row.Cells[2].Text = Resources.SMResources.UngroupedText;

                }
                // A blank cell arrives as "&nbsp;" and is mapped to ID 0 before the lookup. The
                // event name found is then passed through translation for display.
                if (e.Row.Cells[0].Text == "Event Type")
                {
                    e.Row.Cells[0].Text = Resources.SMResources.EventTypeText;
                    string eventType = SMEvent.GetEventNameForEventID(Convert.ToInt32(e.Row.Cells[1].Text == "&nbsp;" ? "0" : e.Row.Cells[1].Text));
                    string translatedEventType = SMEvent.GetTranslatedTypeName(eventType);
                    e.Row.Cells[1].Text = translatedEventType;


                    string oldEventType = SMEvent.GetEventNameForEventID(Convert.ToInt32(e.Row.Cells[2].Text == "&nbsp;" ? "0" : e.Row.Cells[2].Text));
                    string translatedOldEventType = SMEvent.GetTranslatedTypeName(oldEventType);
                    e.Row.Cells[2].Text = translatedOldEventType;
                }
                // This check and the event-definition check compare against resource text rather
                // than an English literal. The stored field name must therefore equal the current
                // localized value for the block to run.
                if (e.Row.Cells[0].Text == Resources.SMResources.EventAreaText)
                {
                    e.Row.Cells[0].Text = Resources.SMResources.EventAreaText;
                    string clean1 = (e.Row.Cells[1].Text == "&nbsp;") ? "0" : e.Row.Cells[1].Text;
                    string clean2 = (e.Row.Cells[2].Text == "&nbsp;") ? "0" : e.Row.Cells[2].Text;
                    // Both sides map a blank "&nbsp;" cell to 0 before the integer conversion, as
                    // the event-type block does.
                    e.Row.Cells[1].Text = SMEvent.GetCategoryName(Convert.ToInt32(clean1));
                    e.Row.Cells[2].Text = SMEvent.GetCategoryName(Convert.ToInt32(clean2));
                }
                if (e.Row.Cells[0].Text == Resources.SMResources.EventDefinitionText)
                {
                    e.Row.Cells[0].Text = Resources.SMResources.EventDefinitionText;
                    string clean1 = (e.Row.Cells[1].Text == "&nbsp;") ? "0" : e.Row.Cells[1].Text;
                    string clean2 = (e.Row.Cells[2].Text == "&nbsp;") ? "0" : e.Row.Cells[2].Text;
                    e.Row.Cells[1].Text = SMEvent.GetCategoryName(Convert.ToInt32(clean1));
                    e.Row.Cells[2].Text = SMEvent.GetCategoryName(Convert.ToInt32(clean2));
                }


                // The blocks from here down only localize the heading in cell 0; their values are
                // shown as stored.
                if (e.Row.Cells[0].Text == "IP Address")
                {
                    e.Row.Cells[0].Text = Resources.SMResources.IPAddressText;
                }

                if (e.Row.Cells[0].Text == "Customer Email")
                {
                    e.Row.Cells[0].Text = Resources.SMResources.TicketingCustEmail;
                }

                if (e.Row.Cells[0].Text == "Customer Name")
                {
                    e.Row.Cells[0].Text = Resources.SMResources.TicketingCustName;
                }

                if (e.Row.Cells[0].Text == "Customer Windows Login")
                {
                    e.Row.Cells[0].Text = Resources.SMResources.Ticketing_CustomerWinLogin;
                }

                if (e.Row.Cells[0].Text == "Machine Name")
                {
                    e.Row.Cells[0].Text = Resources.SMResources.AssetManagementAssetName;
                }

                if (e.Row.Cells[0].Text == "Estimated Completion Date")
                {
                    e.Row.Cells[0].Text = Resources.SMResources.TicketingEstCompletionDate;
                }

                if (e.Row.Cells[0].Text == "Summary")
                {
                    e.Row.Cells[0].Text = Resources.SMResources.TicketingSummaryColumnHeading;
                }

                if (e.Row.Cells[0].Text == "Attachments")
                {
                    e.Row.Cells[0].Text = Resources.SMResources.Ticketing_AttachmentText;
                }

                // Only the open-date row has a date in cell 1. A value that will not parse is
                // logged, and the cell keeps its original text.
                if (e.Row.Cells[0].Text == Resources.SMResources.TicketingOpenDateColumnHeading)
                {
                    try
                    {
                        e.Row.Cells[1].Text = Convert.ToDateTime(e.Row.Cells[1].Text, info).ToString("yyyy-MMM-dd hh:mm:ss tt", System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat);
                    }
                    catch (Exception ex)
                    {
                        Globals.writeToSysLog(ex.Message);
                    }
                }

                // Every data row's cell 4 is reformatted to the "yyyy-MMM-dd hh:mm:ss tt" pattern.
                // A parse failure is logged, and that row's cell keeps its raw text.
                try
                {
                    e.Row.Cells[4].Text = Convert.ToDateTime(e.Row.Cells[4].Text, info).ToString("yyyy-MMM-dd hh:mm:ss tt", System.Threading.Thread.CurrentThread.CurrentCulture.DateTimeFormat);
                }
                catch (Exception ex)
                {
                    Globals.writeToSysLog(ex.Message);
                }

            }

        }

        /// <summary>
        /// Rebuilds the attachment list and history and rebinds the activity area. The delete
        /// handler also calls this directly, with a null sender.
        /// </summary>
        protected void btnUpdateTixAttachGridview_OnClick(object sender, EventArgs e)
        {
            PopulateAttachments(Convert.ToInt32(hdnTicketID.Value));
            PopulateTicketHistory(Convert.ToInt32(hdnTicketID.Value));
            Comments.DataBind();
            upActivity.Update();
        }

        /// <summary>
        /// Validates the typed parent ID in order: it must exist, it must not itself have a parent,
        /// and it must differ from the current ticket. Each failure writes a message to the error
        /// label and refreshes only that panel.
        /// </summary>
        protected void btnAssociateParentTicket_Click(object sender, EventArgs e)
        {
            lblAssociateParentError.Text = "";

            string ParentTicketID = txtParentTicketID.Text;

            if (!Ticket.TicketExists(ParentTicketID))
            {
                lblAssociateParentError.Text = "Ticket does not exist.";
                upPanelAssociateParent.Update();
            }

            else
            {
                if (ParentTicketID != "")
                {
                    // The check is run on the proposed parent, so a ticket that is already a child
                    // cannot be chosen as anyone's parent.
                    bool parent = Ticket.hasParent(Convert.ToInt32(ParentTicketID));
                    if (parent == true)
                    {
                        lblAssociateParentError.Text = Resources.SMResources.TicketAlreadyIsAChildText;
                        upPanelAssociateParent.Update();
                    }
                    else
                    {
                        // This is a plain string comparison with the hidden current ID, so
                        // entering the ticket's own number is refused here.
                        if (ParentTicketID != hdnTicketID.Value)
                        {
                            hdnParentID.Value = ParentTicketID;
                            lblAssociateParentError.Text = string.Empty;
                            // The link is stored first, and then logged with an empty old value
                            // and the new parent ID.
                            Ticket.AssociateParentTicket(Convert.ToInt32(hdnTicketID.Value), Convert.ToInt32(ParentTicketID));
                            Ticket.LogTicketHistory(Convert.ToInt32(hdnTicketID.Value), UserDetails.GetCurrentUserName(), System.DateTime.Now, Resources.SMResources.Ticketing_ParentTicketID, "", ParentTicketID);
                            // LoadTicket redraws the page from the saved state. The registered
                            // startup script then calls the client-side updateTickets once the
                            // partial postback completes.
                            LoadTicket();
                            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "MyKey", "updateTickets();", true);   
                        }
                        else
                        {
                            lblAssociateParentError.Text = Resources.SMResources.Ticketing_AssociateParentError;
                            upPanelAssociateParent.Update();
                        }
                    }
                }
                else
                {
                    lblAssociateParentError.Text = Resources.SMResources.Ticketing_AssociateParentError;
                    upPanelAssociateParent.Update();
                }
            }


        }

        /// <summary>
        /// Deletes one attachment's file and its database row, logs the removal, and refreshes the
        /// attachment, history and activity panels. The file name comes from the hidden field
        /// hdnFileName.
        /// </summary>
        protected void btnDeleteAttachment_Click(object sender, EventArgs e)
        {
            string ID = hdnTicketID.Value;
            string filename = hdnFileName.Value;
            // Both folders are resolved relative to the page through MapPath, and the ticket
            // folder is named by the ticket ID.
            string attachmentsDir = Server.MapPath(@"..\ticketAttachments");
            string ticketDir = Server.MapPath(@"..\ticketAttachments\" + ID);
            string path = ticketDir + @"\" + filename;

            // The work runs only when both hidden values are set and each path stays inside its
            // parent folder. For example, a file name of "..\7\a.txt" on ticket 5 resolves into
            // folder 7, fails the second check, and nothing is deleted.
            if (ID != string.Empty && filename != string.Empty
                && IsPathUnderFolder(ticketDir, attachmentsDir)
                && IsPathUnderFolder(path, ticketDir))
            {
                FileInfo file = new FileInfo(path);
                try
                {
                    // An IOException from the file delete is caught and written out, and the code
                    // carries on, so the database row is still removed.
                    file.Delete();
                }
                catch (IOException ex)
                {
                    Console.WriteLine(ex.Message);
                }
                using(SqlConnection conn = new SqlConnection(Globals.ConnString))
                {
                    // The row to remove is matched on both the ticket ID and the stored file name,
                    // passed as parameters.
                    SqlCommand comm = new SqlCommand("DELETE FROM SMTickets_Attachments WHERE Ticket_ID = @Ticket_ID and Attachment_Url = @Attachment_Url", conn);
                    comm.Parameters.AddWithValue("@Ticket_ID", ID);
                    comm.Parameters.AddWithValue("@Attachment_Url", filename);
                    conn.Open();
                    comm.ExecuteNonQuery();
                    conn.Close();
                }
                // The history text fills "{0}" with the stored file name minus its first 37
                // characters, the same cut the attachment list uses for display.
                Ticket.LogTicketHistory(Convert.ToInt32(ID), UserDetails.GetCurrentUserName(), System.DateTime.Now, "Attachments", "",Resources.SMResources.Ticketing_History_RemovedAttachment.Replace("{0}", filename.Substring(37)));
                PopulateTicketHistory(Convert.ToInt32(ID));
                PopulateAttachments(Convert.ToInt32(ID));
                // This extra call also rebinds Comments and refreshes upActivity, so the new
                // history entry shows in the activity area.
                btnUpdateTixAttachGridview_OnClick(null, EventArgs.Empty);
                upTicketAttachments.Update();
            }


            // Registered outside the guard, so the client refresh runs even when nothing was
            // deleted.
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "MyKey", "updateTickets();", true);
        }

        /// <summary>
        /// Both paths are normalized with GetFullPath, which resolves ".." segments. The folder
        /// gets exactly one trailing separator before a case-insensitive prefix test. For example,
        /// folder "C:\a\t" gives root "C:\a\t\", so "C:\a\t2\x" is rejected, and the folder itself
        /// does not count as under itself.
        /// </summary>
        private static bool IsPathUnderFolder(string path, string folder)
        {
            string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Builds the attachment list as raw HTML in a literal. Each database row becomes one
        /// Bootstrap row holding a preview or icon link, a shortened name with its size, and
        /// download and delete buttons. It also records the attachment count in a hidden field.
        /// </summary>
        protected void PopulateAttachments(int TicketID)
        {
            StringBuilder sb = new StringBuilder();
            DataSet ticketAttachmentDS = new DataSet();
            DataTable ticketAttachmentDT = new DataTable();

            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlDataAdapter da = new SqlDataAdapter();
                da.SelectCommand = new SqlCommand("SELECT * FROM SMTickets_Attachments WHERE Ticket_ID = " + TicketID, conn);
                da.Fill(ticketAttachmentDS);
                da.Fill(ticketAttachmentDT);
            }


            // Columns are read by position: index 1 names the subfolder and index 2 holds the
            // stored file name, which is HTML-decoded before use in the path.
            foreach (DataRowView rowview in ticketAttachmentDS.Tables[0].DefaultView)
            {
                DataRow dr = rowview.Row;
                string fullFilename = Context.Server.HtmlDecode(dr[2].ToString());
                string filePath = "../ticketAttachments/" + dr[1] + "/" + fullFilename;
                string ext = Path.GetExtension(filePath);

                string imageSize = GetFileSize(filePath);

                sb.Append("    <div class='row form-group'>");
                sb.Append("<div class='col-xs-2'>");
                sb.Append("         <a href='" + HttpUtility.HtmlEncode(filePath) + "' target='_blank'>");
                string icon = string.Empty;
                // The icon is chosen from the lowercased extension. Image types link to a preview
                // of the file itself, known document and archive types get a matching Font Awesome
                // icon, and anything else gets the generic file icon.
                switch (Path.GetExtension(fullFilename).ToLower())
                {
                    case ".png":
                    case ".jpg":
                    case ".bmp":
                    case ".gif":
                    case ".jpeg":
                        {
                            icon += "<img src='" + HttpUtility.HtmlEncode(filePath) + "' class='appicon' />";
                            break;
                        }
                    case ".log":
                    case ".txt":
                    case ".cvs":
                    case ".odt":
                        {
                            icon += "<span class='appicon fa fa-file-text-o fa-2x'></span>";
                            break;
                        }
                    case ".rar":
                    case ".7z":
                    case ".zip":
                        {
                            icon += "<span class='appicon fa fa-file-zip-o fa-2x'></span>";
                            break;
                        }
                    case ".ppt":
                    case ".pptx":
                        {
                            icon += "<span class='appicon fa fa-file-powerpoint-o fa-2x'></span>";
                            break;
                        }
                    case ".xls":
                    case ".xlsx":
                        {
                            icon += "<span class='appicon fa fa-file-excel-o fa-2x'></span>";
                            break;
                        }
                    case ".doc":
                    case ".docx":
                        {
                            icon += "<span class='appicon fa fa-file-word-o fa-2x'></span>";
                            break;
                        }
                    case ".pdf":
                        {
                            icon += "<span class='appicon fa fa-file-pdf-o fa-2x'></span>";
                            break;
                        }
                    default :
                        {
                            icon += "<span class='appicon fa fa-file fa-2x'></span>";
                            break;
                        }
                }
                sb.Append(icon);
                sb.Append("</a>");
                sb.Append("</div>");
                sb.Append("<div class='col-xs-5'>");
                // Names longer than 37 characters, not counting the extension, show only what
                // follows character 37; shorter ones show whole. For example, a 40-character name
                // displays its last 3 characters plus the extension.
                sb.Append("<p class='inline'>" + HttpUtility.HtmlEncode((Path.GetFileNameWithoutExtension(fullFilename).Length > 37 ? Path.GetFileNameWithoutExtension(fullFilename).Substring(37, Path.GetFileNameWithoutExtension(fullFilename).Length - 37) : Path.GetFileNameWithoutExtension(fullFilename)) + ext) + "<br />" + imageSize + "</p>");
                sb.Append("</div>");
                sb.Append("<div class='col-xs-5'>");
                sb.Append("<a class='btn btn-sm btn-default pull-right' href='" + HttpUtility.HtmlEncode(filePath) + "' download='" + HttpUtility.HtmlEncode(filePath) + "'><span class='fa fa-download'></span></a>");
                // The delete button carries the full stored file name, not the shortened display
                // text.
                sb.Append("<a class='btn btn-sm btn-danger btn-DeleteAttachment pull-right' data-filename='" + HttpUtility.HtmlEncode(fullFilename) + "'><span class='fa fa-trash'></span></a>");
                sb.Append("</div>");
                sb.Append("</div>");
            }

            // When there are no attachments the hidden count is set to an empty string, not "0".
            if (ticketAttachmentDS.Tables[0].Rows.Count > 0)
                hdnNumAttachments.Value = ticketAttachmentDS.Tables[0].Rows.Count.ToString();
            else
                hdnNumAttachments.Value = string.Empty;

            litAttachmentGrid.Text = sb.ToString();
            upTicketAttachments.Update();
        }


        /// <summary>
        /// Draws the parent and child area in one of three layouts. A ticket with a parent shows
        /// that parent and all of the parent's children. A ticket that is itself a parent shows
        /// itself and its children. Any other ticket shows the controls for adding a parent. The
        /// choice depends on hdnParentID being set, so callers must update that field first.
        /// </summary>
        protected void PopulateRelatedTickets(int TicketID)
        {
            if (hdnParentID.Value != string.Empty)
            {
                btnCreateChild.Visible = false;
                btnCreateChild.Enabled = false;
                upCreateChild.Update();
                txtParentTicketID.Text = hdnParentID.Value;
                txtParentTicketID.Visible = true;
                string ticketSummary = Ticket.GetSummary(TicketID);
                // The summary is encoded twice: the browser decodes the attribute once, and the
                // tooltip, with data-html on, inserts the title as HTML and decodes it again.
                litParentTicketID.Text = "<button data-toggle='tooltip' data-html='true' title='" + HttpUtility.HtmlEncode(HttpUtility.HtmlEncode(ticketSummary)) + "' class='btn btn-default btn-sm btn-related' data-ticketid='" + hdnParentID.Value + "'><span class='fa fa-female'></span><span>" + hdnParentID.Value + "</span></button>";
                btnAddParent.Visible = false;
                btnRemoveParent.Enabled = true;
                btnRemoveParent.Visible = true;
                upPanelAssociateParent.Update();



                plRelatedActivity.Controls.Clear();
                // The listed buttons are the parent's children, so the current ticket appears
                // among its siblings.
                DataSet ds = Ticket.FetchChildTickets(Convert.ToInt32(hdnParentID.Value));


                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // HtmlGenericControl renders a tag named exactly "btn"; the Bootstrap classes
                    // supply the look.
                    HtmlGenericControl btn_parent = new HtmlGenericControl("btn");

                    // The current ticket is drawn with btn-info and without the btn-related class
                    // the other buttons carry.
                    if (Convert.ToInt32(dr["Ticket_ID"]) == TicketID)
                    {
                        btn_parent.Attributes.Add("class", "btn btn-info btn-sm");
                    }
                    else
                    {
                        btn_parent.Attributes.Add("class", "btn btn-default btn-sm btn-related");
                    }

                    string summary = Ticket.GetStatusTranslatedValue(dr["Status_ID"].ToString()) + "<br />" + dr["Summary"].ToString();

                    btn_parent.Attributes.Add("data-toggle", "tooltip");
                    btn_parent.Attributes.Add("data-html", "true");
                    btn_parent.Attributes.Add("title", summary);
                    btn_parent.Attributes.Add("data-ticketid", dr["Ticket_ID"].ToString());
                    btn_parent.InnerHtml = "<span class='fa fa-child'></span><span>" + Convert.ToInt32(dr["Ticket_ID"]).ToString() + "</span>";

                    plRelatedActivity.Controls.Add(btn_parent);

                }
                upRelatedActivity.Update();
            }
            else
            {
                // Reached only when hdnParentID is empty; a ticket that has children shows itself
                // in the parent slot.
                if (Ticket.isParentTicket(TicketID))
                {
                    btnCreateChild.Visible = true;
                    btnCreateChild.Enabled = true;
                    upCreateChild.Update();
                    txtParentTicketID.Text = "";
                    string ticketSummary = Ticket.GetSummary(TicketID);
                    litParentTicketID.Text = "<button data-toggle='tooltip' data-html='true' title='" + HttpUtility.HtmlEncode(HttpUtility.HtmlEncode(ticketSummary)) + "' class='btn btn-info btn-sm' data-ticketid='" + hdnParentID.Value + "'><span class='fa fa-female'></span><span>" + TicketID.ToString() + "</span></button>";
                    txtParentTicketID.Visible = false;
                    btnAddParent.Visible = false;
                    btnRemoveParent.Visible = false;
                    btnRemoveParent.Enabled = false;
                    upPanelAssociateParent.Update();

                    // Here the list holds this ticket's own children, so the add and remove parent
                    // controls stay hidden while child creation stays enabled.
                    DataSet ds2 = Ticket.FetchChildTickets(Convert.ToInt32(TicketID));

                    plRelatedActivity.Controls.Clear();
                    foreach (DataRow dr in ds2.Tables[0].Rows)
                    {
                        HtmlGenericControl btn_parent = new HtmlGenericControl("btn");

                        if (Convert.ToInt32(dr["Ticket_ID"]) == TicketID)
                        {
                            btn_parent.Attributes.Add("class", "btn btn-info btn-sm btn-related");
                        }
                        else
                        {
                            btn_parent.Attributes.Add("class", "btn btn-default btn-sm btn-related");
                        }
                        btn_parent.Attributes.Add("data-ticketid", dr["Ticket_ID"].ToString());

                        string summary = Ticket.GetStatusTranslatedValue(dr["Status_ID"].ToString()) + "<br />" + dr["Summary"].ToString();

                        btn_parent.Attributes.Add("data-toggle", "tooltip");
                        btn_parent.Attributes.Add("data-html", "true");
                        btn_parent.Attributes.Add("title", summary);
                        btn_parent.InnerHtml = "<span class='fa fa-child'></span><span>" + Convert.ToInt32(dr["Ticket_ID"]).ToString() + "</span>";

                        plRelatedActivity.Controls.Add(btn_parent);

                    }
                    upRelatedActivity.Update();
                }
                else
                {

                    // Plain ticket: no parent slot and no children, with the parent-ID box and add
                    // button offered.
                    btnCreateChild.Visible = true;
                    btnCreateChild.Enabled = true;
                    upCreateChild.Update();
                    txtParentTicketID.Text = "";
                    txtParentTicketID.Visible = true;
                    litParentTicketID.Text = "";
                    btnAddParent.Visible = true;
                    btnRemoveParent.Visible = false;
                    btnRemoveParent.Enabled = false;
                    upPanelAssociateParent.Update();
                    plRelatedActivity.Controls.Clear();
                    upRelatedActivity.Update();
                }
            }

            upTabTicketParentChild.Update();
        }

        /// <summary>
        /// Loads the assets linked to a ticket into the asset list box and selects them. Show-all
        /// is switched on first so the list is fully populated, and any linked asset still missing
        /// is added with its name. When exactly one asset ends up selected, its detail boxes are
        /// filled from the Assets table; otherwise they are cleared.
        /// </summary>
        protected void PopulateAndSelectAssets(int PK_Ticket)
        {
            cbShowAllSystems.Checked = true;
            // The handler is called directly so the list box is repopulated before the selections
            // below are applied.
            cbShowAllSystems_CheckedChanged(new object(), new EventArgs());

            lbTicket_AssociatedAssets.ClearSelection();

            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand comm = new SqlCommand("SELECT Asset_ID FROM AssetTicketAssign WHERE PK_Ticket = " + PK_Ticket, conn);
                conn.Open();
                SqlDataReader reader = comm.ExecuteReader();

                while (reader.Read())
                {
                    int assetId = reader.GetInt32(0);
                    // Looked up by value. If the linked asset is already listed it is just
                    // selected; otherwise a new item is added with its name and then selected.
                    if (lbTicket_AssociatedAssets.Items.FindByValue(assetId.ToString()) != null)
                    {
                        lbTicket_AssociatedAssets.Items.FindByValue(assetId.ToString()).Selected = true;
                    }
                    else
                    {
                        ListItem newItem = new ListItem(SMAsset.GetAssetName(assetId), assetId.ToString());
                        lbTicket_AssociatedAssets.Items.Add(newItem);
                        newItem.Selected = true;
                    }
                }
                conn.Close();
            }



            // Details are filled only for a single selection, since the boxes can show one asset
            // at a time. Zero or several selections take the clearing branch.
            if (lbTicket_AssociatedAssets.Items.Count > 0 && lbTicket_AssociatedAssets.GetSelectedIndices().Length == 1)
            {
                txtTicket_AssetName.Text = lbTicket_AssociatedAssets.SelectedItem.Text;
                using (SqlConnection conn = new SqlConnection(Globals.ConnString))
                {
                    SqlCommand comm = new SqlCommand("SELECT * FROM Assets WHERE Asset_ID = @Asset_ID", conn);
                    comm.Parameters.AddWithValue("@Asset_ID", lbTicket_AssociatedAssets.SelectedValue);
                    conn.Open();
                    SqlDataReader reader = comm.ExecuteReader();

                    if (reader.Read())
                    {
                        txtTicket_AssetNotes.Text = reader["Asset_Notes"].ToString();
                        txtTicket_FinanceNotes.Text = reader["Financial_Notes"].ToString();
                        // A null Owner_ID reads as an empty string through ToString, and in that
                        // case the owner box is cleared instead of looked up.
                        if (reader["Owner_ID"].ToString() != string.Empty)
                            txtTicket_Owner.Text = SMAsset.GetAssetOwner(Convert.ToInt32(reader["Owner_ID"].ToString()));
                        else
                            txtTicket_Owner.Text = string.Empty;
                        txtTicket_SerialNumber.Text = reader["Serial_Number"].ToString();
                        txtTicket_ServiceNotes.Text = reader["Service_Notes"].ToString();
                        txtTicket_AssetNumber.Text = reader["AssetNumber"].ToString();
                        txtTicket_Description.Text = reader["AssetDescription"].ToString();
                        // The first column of the asset row is what goes into the IP box.
                        string ipAssetWNI = reader[0].ToString();
                        txtTicket_AssetIP.Text = ipAssetWNI;
                    }
                    reader.Close();
                    conn.Close();
                }
                upAssociatedAssetsName.Update();
                upAssociatedAssetsIP.Update();
            }
            else
            {
                txtTicket_AssetName.Text = string.Empty;
                txtTicket_AssetIP.Text = string.Empty;
                txtTicket_AssetNotes.Text = string.Empty;
                txtTicket_FinanceNotes.Text = string.Empty;
                txtTicket_Owner.Text = string.Empty;
                txtTicket_SerialNumber.Text = string.Empty;
                txtTicket_ServiceNotes.Text = string.Empty;
                txtTicket_AssetNumber.Text = string.Empty;
                txtTicket_Description.Text = string.Empty;
                upAssociatedAssetsName.Update();
                upAssociatedAssetsIP.Update();
            }

            upAssoicatedAssetsSerialNumber.Update();
            upAssociatedAssetsOwner.Update();
            upAssociatedAssetsLocation.Update();
            upAssociatedAssetsNumber.Update();
            upAssociatedAssetsName.Update();
            upAssociatedAssetsDescription.Update();
            upAssociatedAssetsIP.Update();
            upAssociatedAssetsListbox.Update();
        }

        /// <summary>
        /// Resets every field of the ticket editor for a new ticket: it clears the ID, lists, text
        /// boxes and asset details, refreshes their panels, and re-enables editing. hdnParentID is
        /// left untouched, so a parent set by btnCreateChild survives the reset.
        /// </summary>
        private void ClearTicketForm()
        {
            hdnTicketID.Value = string.Empty;
            ddlTicket_Sites.Items.Clear();
            ddlTicket_Sites.DataBind();
            // Set after the bind, so this reset binds with whatever append setting was already in
            // place and later binds replace the items.
            ddlTicket_Sites.AppendDataBoundItems = false;
            ddlTicket_Location.Items.Clear();
            ddlTicket_Location.DataBind();
            upLocation.Update();
            lbTicket_Users.ClearSelection();
            txtRoomNumber.Text = string.Empty;
            txtCustName.Text = string.Empty;
            txtCustEmail.Text = string.Empty;
            txtCustPhone.Text = string.Empty;
            txtCustWinLogin.Text = string.Empty;
            litEvents.Text = string.Empty;
            litCustomer.Text = string.Empty;
            plSummary.Controls.Clear();
            plMobileSummary.Controls.Clear();
            ddlTicket_Priority.SelectedIndex = 0;
            litTicketStatus.Text = string.Empty;
            ddlTicket_EventType.SelectedIndex = 0;
            // Called directly so controls that depend on the event type follow the reset to the
            // first entry.
            ddlTicket_EventType_SelectedIndexChanged(new object(), new EventArgs());
            lbTicket_AssociatedAssets.Items.Clear();
            cbShowAllSystems.Checked = false;
            txtTicket_AssetName.Text = string.Empty;
            txtTicket_AssetIP.Text = string.Empty;
            txtTicket_Summary.Text = string.Empty;
            txtTicket_AssetNumber.Text = string.Empty;
            txtTicket_Description.Text = string.Empty;
            txtTicket_Location.Text = string.Empty;
            txtTicket_Owner.Text = string.Empty;
            txtTicket_SerialNumber.Text = string.Empty;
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
            txtTicket_EstCompletionDate.Text = string.Empty;
            hdnEST.Value = string.Empty;
            lbDistributionList.ClearSelection();
            lbDistributionList.Items.Clear();
            pnReporter.Visible = false;
            cbAlertCustomerEmail.Checked = true;
            txtTicket_NewComment.Text = string.Empty;
            ddlCannedtext.SelectedValue = string.Empty;
            txtTicket_ActualTimeSpent.Text = "0";
            cbPublicComment.Checked = false;
            // EnableDisableForm(true) also enables btnCreateChild and btnRemoveParent, so the two
            // lines at the end must come after it to leave those buttons disabled.
            EnableDisableForm(true);
            btnDeleteTicket.Disabled = true;
            btnResearch.Enabled = false;
            txtParentTicketID.Text = string.Empty;
            litParentTicketID.Text = string.Empty;
            btnCreateChild.Enabled = false;
            btnRemoveParent.Enabled = false;

        }

        /// <summary>
        /// Sets one enabled state across every editable control. When the form is disabled, the
        /// upload panel is hidden rather than disabled.
        /// </summary>
        private void EnableDisableForm(bool FormEnabled)
        {
            ddlTicket_Sites.Enabled = FormEnabled;
            ddlTicket_Location.Enabled = FormEnabled;
            lbTicket_Users.Enabled = FormEnabled;
            ddlTicket_Priority.Enabled = FormEnabled;
            ddlTicket_EventType.Enabled = FormEnabled;
            lbTicket_AssociatedAssets.Enabled = FormEnabled;
            txtTicket_Summary.Enabled = FormEnabled;
            CalendarExtenderTicket.Enabled = FormEnabled;
            btnCreateChild.Enabled = FormEnabled;
            btnRemoveParent.Enabled = FormEnabled;
            txtCustName.Enabled = FormEnabled;
            txtCustPhone.Enabled = FormEnabled;
            txtCustEmail.Enabled = FormEnabled;
            txtCustWinLogin.Enabled = FormEnabled;
            btnSearchName.Enabled = FormEnabled;
            txtTicket_NewComment.Enabled = FormEnabled;
            ddlCannedtext.Enabled = FormEnabled;
            txtTicket_ActualTimeSpent.Enabled = FormEnabled;
            btnTicket_ApplyNewComment.Enabled = FormEnabled;
            txtRoomNumber.Enabled = FormEnabled;
            txtAddlEmail.Enabled = FormEnabled;
            btnSearchForCustomer.Enabled = FormEnabled;
            btnAddEmailToDistributionList.Enabled = FormEnabled;
            lbDistributionList.Enabled = FormEnabled;
            btnRemoveEmails.Enabled = FormEnabled;
            pnUploadAttachment.Visible = FormEnabled;
        }

    }
