/*
 * Formats the rows of the ticket history grid and handles deleting and refreshing ticket
 * attachments. During data binding, each history row's description text is matched against fixed
 * prefixes and phrases to choose a row style. The text is then HTML-encoded, has group IDs turned
 * into group names, and has field names and verbs swapped for localized resource strings before it
 * goes into the row's label. The delete handler reads the file name and ticket ID from hidden
 * fields. It removes the file name from the ticket's record first, and only then deletes the file,
 * clears the session grid cache and rebinds. The refresh handler rebuilds the attachment table
 * markup and the attachment count.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

public partial class Ticketing : SitePage
{
    protected void grdTicketHistory_OnRowDataBound(Object sender, GridViewRowEventArgs e)
    {
        if ((e.Row.RowType == DataControlRowType.DataRow))
        {
            // The row's data item is the DataRowView behind the grid's data source, so the history
            // columns are read from it by name.
            DataRowView drv = (DataRowView)e.Row.DataItem;
            String values = drv["description"].ToString();
            // Lock rows get a centered first cell and show the lock image. The catch covers a row
            // template that has no "imgLock" control, in which case the cast or the Visible
            // assignment throws.
            if (values.StartsWith("LOCK:"))
            {
                try
                {
                    e.Row.CssClass = "gray bold";
                    e.Row.Cells[0].Style.Value = "padding-left:0px;text-align:center;";
                    Image img = (Image)e.Row.FindControl("imgLock");
                    img.Visible = true;
                } 
                catch { }

            } 
            if (values.StartsWith("UNLOCK:"))
            { 
                e.Row.CssClass = "blue bold";
            }
            if (values == "Created")
            {
                e.Row.CssClass = "orange bold";
            }
            if (values == "Changed ClosedDisplayDate to null.")
            {
                e.Row.CssClass = "yellow bold";
            }
            // Encoding first keeps stored text from being rendered as markup; only the encoded
            // "<br>" is turned back into a real tag.
            values = HttpUtility.HtmlEncode(values).Replace("&lt;br&gt;", "<br>");
            try
            {
                values = values.Replace("<br>", "<br\\>");
                String regexPattern = @"(<br>|,\s+)changed\s+(\w+)\s+to\s+(\d+)";
                // The index must be greater than zero, so a description that begins with this
                // phrase skips the group-name lookup.
                int located = values.IndexOf("changed GroupID to ", 0, StringComparison.OrdinalIgnoreCase);
                if (located > 0)
                {
                    // The pattern has capture groups, so Regex.Split also returns the captured
                    // text. For example, "Created, changed GroupID to 12" splits into "Created",
                    // ", ", "GroupID", "12", "", and the element right after "GroupID" is the ID
                    // "12".
                    String[] parts = System.Text.RegularExpressions.Regex.Split(values, regexPattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                    String sresult = "";
                    int i = 0;
                    foreach (var sp in parts)
                    {
                        if (sp == "GroupID")
                        {
                            sresult = parts[i + 1];
                        }
                        i++;
                    }
                    // If no element equals "GroupID", sresult stays empty; the catch swallows any
                    // exception from this replacement or the lookup.
                    values = values.Replace(sresult, EvrirelTickets.GetGroupName(sresult));
                }
            }
            catch
            {
            }
            values = values.Replace("<br>", "<br\\>");
            values = values.Replace("changed", Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_ChangedHistory")) + ": ");
            String changedTo = "\n" + Convert.ToString(GetGlobalResourceObject("SMResources", "Ticketing_Changed_To").ToString() + ": ") + "\n";
            // A MatchEvaluator inserts the localized text as it is, so a "$" in the resource
            // string is not read as a group reference. The \b boundaries match "to" only as a
            // whole word.
            values = System.Text.RegularExpressions.Regex.Replace(values, @"\bto\b", m => changedTo);
            values = values.Replace("ticketTitle", Convert.ToString(GetGlobalResourceObject("SMResources", "Ticketing_Changed_ticketTitle").ToString()));
            values = values.Replace("TicketCSDID", Convert.ToString(GetGlobalResourceObject("SMResources", "Ticketing_Changed_TicketCSDID").ToString()));
            values = values.Replace("custom1", Convert.ToString(GetGlobalResourceObject("SMResources", "fieldNameLabel_Tickets_Custom1")));
            values = values.Replace("custom2", Convert.ToString(GetGlobalResourceObject("SMResources", "fieldNameLabel_Tickets_Custom2")));
            values = values.Replace("custom3", Convert.ToString(GetGlobalResourceObject("SMResources", "fieldNameLabel_Tickets_Custom3")));
            values = values.Replace("custom4", Convert.ToString(GetGlobalResourceObject("SMResources", "fieldNameLabel_Tickets_Custom4")));
            if (values.Contains("changed GroupID"))
            {
                values = values.Replace("changed GroupID", "changed " + Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_Roles_Groups")));
            }
            values = values.Replace("changed OwnerID", "changed " + GetGlobalResourceObject("SMResources", "Ticketing_SubmittedBy"));
            values = values.Replace("changed title", "changed " + GetGlobalResourceObject("SMResources", "Ticketing_Title"));
            values = values.Replace("changed description", "changed " + GetGlobalResourceObject("SMResources", "Ticketing_Description"));
            values = values.Replace("changedClosedDisplayDate", Convert.ToString(GetGlobalResourceObject("SMResources", "Ticketing_ClosedTimeframe"))+"\n");
            if (values.Contains("changed Closed to True"))
            {
                values = values.Replace("changed Closed to True", System.Convert.ToString(GetGlobalResourceObject("SMResources", "Ticketing_CloseTicket")));

            }
            if (values.Contains("changed Closed to False"))
            {
                values = values.Replace("changed Closed to False", System.Convert.ToString(GetGlobalResourceObject("SMResources", "Ticketing_ReopenTicket")));

            }
            if (values.StartsWith("Link", StringComparison.OrdinalIgnoreCase)){
                // Remove(0, 4) drops the four-letter "Link" prefix, so "LinkTicket 5" becomes the
                // localized links label, then ": Ticket 5".
                values = Convert.ToString(GetGlobalResourceObject("SMResources", "Widget_TicketLinks_Links")) + ": " + values.Remove(0, 4);
            }
            values = values.Replace("TicketParentLinked", GetGlobalResourceObject("SMResources", "SetTicketParentLinked").ToString());
            values = values.Replace("TicketParentUnlinked", GetGlobalResourceObject("SMResources", "SetTicketParentUnLinked").ToString());
            try
            {
                // A missing "lang" session value makes ToString throw. The catch then leaves the
                // submitted-time label as bound, which is also what happens for "en-US".
                String lang = Session["lang"].ToString();
                if (lang != "en-US")
                {
                    switch (lang)
                    {
                        case "ja-JP":
                            // This changes the culture of the thread handling the request, so it
                            // also affects formatting done later on that thread. Languages outside
                            // the switch are formatted under whatever culture is already current.
                            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("ja-JP");
                            break;
                        case "fr-FR":
                            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("fr-FR");
                            break;
                        case "es-ES":
                            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("es-ES");
                            break;
                        default:
                            break;
                    }

                    // The string is parsed under the current culture and converted to a
                    // DateTimeOffset, whose ToString includes the UTC offset.
                    DateTimeOffset dto = Convert.ToDateTime(drv["Submitted"].ToString());
                    Label lblHistSubTime = (Label)e.Row.FindControl("lblHistSubTime");
                    lblHistSubTime.Text = dto.ToString();
                }
            }
            catch { }
            Label lblHistDesc = (Label)e.Row.FindControl("lblHistDesc");
            // A Label writes its Text unencoded, so the <br\> tags added above reach the page as
            // markup.
            lblHistDesc.Text = values;
        }
    }

    protected void btnDeleteAttachment_Click(Object sender, EventArgs e)
    {
        String fileName = hdnFileName.Value.Trim();
        String ticketID = hdnTicketID.Value.Trim();

        // The name check runs first, and because && short-circuits, the database update is skipped
        // for a rejected name. The file is deleted only when UpdateTicket_RemoveFileName reports
        // success. A non-numeric ticket ID makes Convert.ToInt32 throw.
        if (IsPlainFileName(fileName) && EvrirelTickets.UpdateTicket_RemoveFileName(Convert.ToInt32(ticketID), fileName))
        {
            AttachmentHelpers.DeleteAttachment(fileName, ticketID, (HttpServerUtility)Server);
            // Clearing the cached grid data makes Ticketing_BindControls reload rather than reuse
            // the cached rows.
            HttpContext.Current.Session["ticketingGridCache"] = null;
            Ticketing_BindControls();
        }
        else
        {
            LogError("Delete Ticket Attachment Failed. User ID:" + Session["UserID"] + " Current ID: " + Convert.ToString(Session["CurrentUserID"]) + " TicketID: " + ticketID + " FileName: " + fileName, new Exception());
        }
    }

    private static bool IsPlainFileName(String fileName)
    {
        // Rejects empty names, the "." and ".." entries, and any name containing a character from
        // Path.GetInvalidFileNameChars, such as a path separator. As a result, only a bare file
        // name reaches the delete call.
        return fileName.Length > 0
            && fileName != "."
            && fileName != ".."
            && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0;
    }

    protected void btnUpdateTixAttachGridview_OnClick(Object sender, EventArgs e)
    {
        // The client IDs of the hidden delete button and the file-name field are passed in so the
        // generated table markup can refer to them. btnDeleteAttachment_Click later reads the file
        // name from that same field.
        tablestr lt = AttachmentHelpers.ReturnTablestr(Convert.ToString(Session["CurrentUserID"]), litAttachmentGrid.Text, btnDeleteAttachment.ClientID, hdnFileName.ClientID, (HttpServerUtility)Server, hdnTicketID.Value, Convert.ToString(Session["lang"]));

        litAttachmentGrid.Text = lt.tableString; ;
        hdnNumAttachments.Value = lt.numAttachments;
    }

}
