/*
 * Accepts one uploaded file for either a ticket or a temporary wizard folder, checking its size,
 * its extension and how many files the target folder already holds before saving. Page_Load reads
 * the ticketid query value and enables the upload button only when a ticket id or wizard mode is
 * present. The click handler saves wizard uploads into a SelfServiceTemp subfolder named by the
 * TempDirectory query value, and passes ticket uploads to beginUpload, which also records the file
 * in the database and the ticket history. Both paths prefix the stored name with a new GUID and
 * use IsWithinFolder to keep the target folder inside its base folder.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

public partial class UploadAttachment : System.Web.UI.Page
{
    /// <summary>
    /// Maps the ticketid query value to a ticket id: any other non-empty value is used as is,
    /// "wizard" becomes "0", and "formbuilder" or a missing value leaves it empty; wizard and
    /// formbuilder also get a tinted background.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        string ticketID = string.Empty;

        pageBody.Attributes.Add("style", "background:white");

        if (Request.QueryString["ticketid"] != null && Request.QueryString["ticketid"].ToString() != ""  && Request.QueryString["ticketid"] != "wizard" && Request.QueryString["ticketid"] != "formbuilder")
        {
            ticketID = Request.QueryString["ticketid"].ToString();
        }
        else if (Request.QueryString["ticketid"] == "wizard")
        {
            pageBody.Attributes.Add("style", "background:#EFF3FB");
            ticketID = "0";
            string tempDirectory = Request.QueryString["TempDirectory"].ToString();
        }
        else if (Request.QueryString["ticketid"] == "formbuilder")
        {
            pageBody.Attributes.Add("style", "background:#EFF3FB");
        }

        // An empty id, as in formbuilder mode or with no ticketid, disables uploading, so the
        // click handler only sees wizard or ticket requests.
        if (ticketID == string.Empty)
        {
            btnUploadAttachment.Enabled = false;
        }
        else
        {
            btnUploadAttachment.Enabled = true;
        }
        

    }

    /// <summary>
    /// Every rejection is reported through litAttachmentWarning rather than thrown, and nothing
    /// happens when no file was chosen.
    /// </summary>
    public void btnUploadAttachment_Click(Object sender, EventArgs e)
    {
        if (fileUploadAttachment.HasFile)
        {
            string attachmentName = fileUploadAttachment.FileName;
            // The lowercased extension makes the checks below case-insensitive, so report.PDF
            // gives .pdf and passes.
            string ext = System.IO.Path.GetExtension(attachmentName).ToLower();
            if (Request.QueryString["ticketid"] == "wizard")
            {
                string tempDirectory = Request.QueryString["TempDirectory"].ToString();

                //Check file size and number of attachments
                if (fileUploadAttachment.PostedFile.ContentLength > TicketAttachmentSettings.AttachmentSettings.MaxAttachmentSize * 1024)
                {
                    // The size setting is multiplied by 1024 before it is compared with the byte
                    // length, so a setting of 500 rejects files over 512,000 bytes; the message
                    // shows the raw setting.
                    string fileSizeError = Resources.SMResources.Ticketing_MaxFileSizeError.Replace("{0}", TicketAttachmentSettings.AttachmentSettings.MaxAttachmentSize.ToString());
                    litAttachmentWarning.Text = fileSizeError;
                }
                else if (ext != ".xml" && ext != ".zip" && ext != ".rar" && ext != ".ppt" && ext != ".pptx" && ext != ".bmp" && ext != ".jpg" && ext != ".jpeg" && ext != ".png"
                && ext != ".gif" && ext != ".doc" && ext != ".docx" && ext != ".xls" && ext != ".xlsx" && ext != ".txt" && ext != ".pdf" && ext != ".odt" && ext != ".csv")
                {
                    // The wizard branch accepts the listed extensions, which, unlike the ticket
                    // branch below, do not include .log.
                    string fileError = Resources.SMResources.Ticketing_InvalidFile;
                    litAttachmentWarning.Text = fileError;
                }
                else
                {
                    Guid fileGuid = System.Guid.NewGuid();
                    attachmentName = fileGuid.ToString() + "_" + attachmentName;

                    // The temp folder must resolve inside SelfServiceTemp and must already exist;
                    // if either check fails, nothing is saved and no message is set.
                    if (IsWithinFolder(Server.MapPath("SelfServiceTemp"), Server.MapPath("SelfServiceTemp\\" + tempDirectory))
                        && System.IO.Directory.Exists(Server.MapPath("SelfServiceTemp\\" + tempDirectory)))
                    {
                        System.IO.DirectoryInfo oDirInfo = new System.IO.DirectoryInfo(Server.MapPath("SelfServiceTemp\\" + tempDirectory));
                        int fileCount = oDirInfo.GetFiles().Length;

                        // Files already present count against the limit, so with a maximum of 5, a
                        // folder holding 5 files rejects the next upload.
                        if (fileCount >= Convert.ToInt32(TicketAttachmentSettings.AttachmentSettings.MaxNumberOfAttachments))
                        {
                            string attachmentsNumberError = Resources.SMResources.Ticketing_MaxNumberAttachmentsError.Replace("{0}", TicketAttachmentSettings.AttachmentSettings.MaxNumberOfAttachments.ToString());
                            litAttachmentWarning.Text = attachmentsNumberError;
                        }
                        else
                        {
                            string path = Server.MapPath(".\\SelfServiceTemp\\" + tempDirectory);
                            litAttachmentWarning.Text = "";
                            fileUploadAttachment.SaveAs(path + "\\" + attachmentName);
                            litAttachmentWarning.Text = Resources.SMResources.Admin_Asset_File_Uploaded;
                            // After saving, the page asks the browser to run RefreshParent so the
                            // opening page can show the new file.
                            this.Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "RefreshParent",
                                                         "<script language='javascript'>RefreshParent()</script>");
                        }
                    }
                }
            }
            else
            {
                string ticketid = Request.QueryString["ticketid"].ToString();
                //Check file size and number of attachments
                if (fileUploadAttachment.PostedFile.ContentLength > TicketAttachmentSettings.AttachmentSettings.MaxAttachmentSize * 1024)
                {
                    string fileSizeError = Resources.SMResources.Ticketing_MaxFileSizeError.Replace("{0}", TicketAttachmentSettings.AttachmentSettings.MaxAttachmentSize.ToString());
                    litAttachmentWarning.Text = fileSizeError;
                }
                else if (ext != ".xml" && ext != ".zip" && ext != ".csv" && ext != ".rar" && ext != ".ppt" && ext != ".pptx" && ext != ".bmp" && ext != ".jpg" && ext != ".jpeg" && ext != ".png"
                && ext != ".gif" && ext != ".doc" && ext != ".docx" && ext != ".xls" && ext != ".xlsx" && ext != ".txt" && ext != ".pdf" && ext != ".odt" && ext != ".log")
                {
                    litAttachmentWarning.Text = Resources.SMResources.Ticketing_InvalidFile;
                }
                else
                {
                    //check number of attachments
                    //create a guid to be prepended to filename to avoid overwritting the same files
                    Guid fileGuid = System.Guid.NewGuid();
                    // Guid.ToString() yields 36 characters, so with the underscore the prefix is
                    // 37 characters long, which beginUpload strips again with Substring(37) for
                    // the history text.
                    attachmentName = fileGuid.ToString() + "_" + attachmentName;

                    // A ticket folder that does not exist yet holds no files, so the count check
                    // is skipped and beginUpload creates the folder.
                    if (System.IO.Directory.Exists(Server.MapPath("ticketAttachments\\" + ticketid)))
                    {
                        System.IO.DirectoryInfo oDirInfo = new System.IO.DirectoryInfo(Server.MapPath("ticketAttachments\\" + ticketid));
                        int fileCount = oDirInfo.GetFiles().Length;

                        if (fileCount >= Convert.ToInt32(TicketAttachmentSettings.AttachmentSettings.MaxNumberOfAttachments))
                        {
                            string attachmentsNumberError = Resources.SMResources.Ticketing_MaxNumberAttachmentsError.Replace("{0}", TicketAttachmentSettings.AttachmentSettings.MaxNumberOfAttachments.ToString());
                            litAttachmentWarning.Text = attachmentsNumberError;
                        }
                        else
                        {
                            beginUpload(ticketid, attachmentName);
                        }
                    }
                    else
                    {
                        beginUpload(ticketid, attachmentName);
                    }

                }
            }
        }
    }

    /// <summary>
    /// Saves the file into the ticket's folder, inserts a row pairing the ticket id with the stored
    /// file name, logs the addition in the ticket history and refreshes the parent page, in that
    /// order.
    /// </summary>
    protected void beginUpload(string ticketid, string fileName)
    {

        // A ticket id that resolves outside ticketAttachments, such as one containing ..\, ends
        // the method before any folder is created or any file is saved.
        if (!IsWithinFolder(Server.MapPath("ticketAttachments"), Server.MapPath("ticketAttachments\\" + ticketid)))
        {
            return;
        }

        if (!System.IO.Directory.Exists(Server.MapPath("ticketAttachments\\" + ticketid)))
        {
            System.IO.Directory.CreateDirectory(Server.MapPath("ticketAttachments\\" + ticketid));

        }

        string path = Server.MapPath(".\\ticketAttachments\\" + ticketid);
        litAttachmentWarning.Text = "";
        fileUploadAttachment.SaveAs(path + "\\" + fileName);
        litAttachmentWarning.Text = Resources.SMResources.Admin_Asset_File_Uploaded;

        // The file is already on disk at this point; if the insert throws, or if Convert.ToInt32
        // in the history call meets a non-numeric ticket id, the saved file remains.
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand command = new SqlCommand("INSERT INTO SMTickets_Attachments VALUES(@ticketID,@fileName)", conn);
            command.Parameters.AddWithValue("@ticketID", ticketid);
            command.Parameters.AddWithValue("@fileName", fileName);

            conn.Open();
            command.ExecuteNonQuery();
            conn.Close();
        }

        //Log upload of attachment in Ticket History
        Ticket.LogTicketHistory(Convert.ToInt32(ticketid), UserDetails.GetCurrentUserName(), DateTime.Now, "Attachments", "",
            Resources.SMResources.Ticketing_History_AddedAttachment.Replace("{0}", fileName.Substring(37)));

        this.Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "RefreshParent",
                                             "<script language='javascript'>RefreshParent()</script>");
    }

    /// <summary>
    /// Reports whether path equals folder or lies inside it, after GetFullPath has resolved . and
    /// .. segments in both.
    /// </summary>
    private bool IsWithinFolder(string folder, string path)
    {
        // Both paths end in exactly one separator, so a sibling folder sharing the prefix does not
        // match: C:\site\ticketAttachments2\ does not start with C:\site\ticketAttachments\.
        string basePath = System.IO.Path.GetFullPath(folder).TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
        string fullPath = System.IO.Path.GetFullPath(path).TrimEnd(System.IO.Path.DirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
        return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
    }

}
