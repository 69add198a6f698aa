/*
 * Accepts a file from an upload control, checks its size, extension and the number of files
 * already stored, and saves it under a GUID-prefixed name in a subfolder of SelfServiceTemp chosen
 * by the TempDirectory query value. GetTempFolderPath resolves that value and returns null unless
 * the result stays inside the base folder. Each outcome sets a resource message in
 * litAttachmentWarning and registers a script that hides the loading indicator or refreshes the
 * parent. beginUpload saves to a per-ticket folder, inserts a row into SMTickets_Attachments and
 * records ticket history.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;
using System.IO;

using TicketAttachmentSettings;
using Resources;


public partial class SelfService_UploadAttachment : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {        
            string ticketid = "0";

            string tempDir = Request.QueryString["TempDirectory"].ToString();
    }

    public void btnUploadAttachment_Click(object sender, EventArgs e)
    {
        try
        {            

            if (fileUploadAttachment.HasFile)
            {
                string fileName = fileUploadAttachment.FileName;
                // Lowercased so ".JPG" matches the list below; a name with no extension yields an
                // empty string, which fails every comparison and is rejected.
                string ext = Path.GetExtension(fileName).ToLower();

                string tempDir = Request.QueryString["TempDirectory"].ToString();

                // ContentLength is in bytes, so the setting is scaled by 1024; with
                // MaxAttachmentSize 2048 the limit is 2,097,152 bytes.
                if (fileUploadAttachment.PostedFile.ContentLength > (AttachmentSettings.MaxAttachmentSize * 1024))
                {
                    string strWarning = SMResources.Ticketing_MaxFileSizeError.Replace("{0}", AttachmentSettings.MaxAttachmentSize.ToString());
                    litAttachmentWarning.Text = strWarning;
                    this.Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "ShowLoading", "<script language='javascript'>parent.hideLoading();</script>");
                }

                else if (ext != ".zip" && ext != ".rar" && ext != ".ppt" && ext != ".pptx" && ext != ".bmp" && ext != ".jpg" && ext != ".jpeg" && ext != ".png" && ext != ".gif" && ext != ".doc" && ext != ".docx" && ext != ".xls" && ext != ".xlsx" && ext != ".txt" && ext != ".pdf" && ext != ".odt" && ext != ".csv")
                {
                    string strWarning = SMResources.Ticketing_InvalidFile;
                    litAttachmentWarning.Text = strWarning;
                    this.Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "ShowLoading", "<script language='javascript'>parent.hideLoading();</script>");
                }
                else
                {
                            Guid guid = Guid.NewGuid();
                            // A GUID string is 36 characters, so with the underscore the prefix is
                            // 37 characters. Two uploads with the same name therefore get distinct
                            // file names, and beginUpload's Substring(37) depends on this exact
                            // length.
                            fileName = guid.ToString() + "_" + fileName;

                        string tempPath = GetTempFolderPath(tempDir);

                        // A null path (outside the base folder) or a folder that does not exist
                        // skips the save, and no message or script is set.
                        if (tempPath != null && Directory.Exists(tempPath))
                        {
                            DirectoryInfo dirI = new DirectoryInfo(tempPath);
                            FileInfo[] files = dirI.GetFiles();
                            int intFilesCount = files.Length;                        

                            // Counts every file already in the folder, so with a maximum of 5 and
                            // 5 files present the sixth upload is refused.
                            if (intFilesCount >= Convert.ToInt32(AttachmentSettings.MaxNumberOfAttachments))
                            {
                                string strWarning = SMResources.Ticketing_MaxNumberAttachmentsError.Replace("{0}", AttachmentSettings.MaxNumberOfAttachments.ToString());
                                litAttachmentWarning.Text = strWarning;
                                this.Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "RefreshParent", "<script language='javascript'>HideLoading()</script>");
                            }
                            else
                            {
                                string savePath = tempPath;

                                litAttachmentWarning.Text = "";
                                fileUploadAttachment.SaveAs(savePath + "\\" + fileName);
                                litAttachmentWarning.Text = SMResources.Admin_Asset_File_Uploaded;
                                this.Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "RefreshParent", "<script language='javascript'>RefreshParent()</script>");


                            }
                        }
                }
            }
            else
            {                
                litAttachmentWarning.Text = SMResources.NoFileWarningText;
                this.Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "RefreshParent", "<script language='javascript'>HideLoading()</script>");
            }
        }
        catch (Exception ex)
        {
            // A missing TempDirectory query value makes ToString throw on null, so the exception
            // ends up here along with any save failure.
            Globals.writeToSysLog(ex.Message + " STACKTRACE " + ex.StackTrace);
            this.Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "RefreshParent", "<script language='javascript'>HideLoading()</script>");
        }
    }
       
    private string GetTempFolderPath(string tempDir)
    {
        // GetFullPath collapses ".." segments, and trimming the trailing separator lets both sides
        // be compared in the same form.
        string baseDir = Path.GetFullPath(Server.MapPath("SelfServiceTemp")).TrimEnd(Path.DirectorySeparatorChar);
        string fullPath = Path.GetFullPath(Path.Combine(baseDir, tempDir ?? string.Empty)).TrimEnd(Path.DirectorySeparatorChar);

        // Appending the separator before the prefix test stops a sibling such as
        // "SelfServiceTempX" from matching. A tempDir of "..\\x" resolves above the base and
        // returns null.
        if (string.Equals(fullPath, baseDir, StringComparison.OrdinalIgnoreCase)
            || fullPath.StartsWith(baseDir + Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase))
        {
            return fullPath;
        }
        return null;
    }

    protected void beginUpload(string ticketid, string fileName)
    {
        try
        {
            // The ticket folder is created on first use so that SaveAs has a target directory.
            if (!Directory.Exists(Server.MapPath("ticketAttachments\\" + ticketid)))
            {
                Directory.CreateDirectory(Server.MapPath("ticketAttachments\\" + ticketid));
            }

            string savePathUnformatted = ".\\ticketAttachments\\" + ticketid;
            string savePath = Server.MapPath(savePathUnformatted);

            litAttachmentWarning.Text = "";
            fileUploadAttachment.SaveAs(savePath + "\\" + fileName);
            litAttachmentWarning.Text = SMResources.Admin_Asset_File_Uploaded;

            using (SqlConnection attachmentConn = new SqlConnection(Globals.ConnString))
            {
                // With no column list, the two values must match the table's column order.
                string query = "INSERT INTO SMTickets_Attachments VALUES(@ticketid, @fileName)";
                SqlCommand attachmentComm = new SqlCommand(query, attachmentConn);
                // A non-numeric ticketid makes Convert.ToInt32 throw before the insert runs, after
                // the file has already been saved.
                attachmentComm.Parameters.AddWithValue("@ticketid", Convert.ToInt32(ticketid));
                attachmentComm.Parameters.AddWithValue("@fileName", fileName);
                attachmentConn.Open();
                attachmentComm.ExecuteNonQuery();
                attachmentConn.Close();
            }
            // Substring(37) removes the GUID prefix so the history entry shows the name the user
            // uploaded. A fileName shorter than 37 characters throws here.
            Ticket.LogTicketHistory(Convert.ToInt32(ticketid), UserDetails.GetCurrentUserName(), DateTime.Now, "Attachments", "", SMResources.Ticketing_History_AddedAttachment.Replace("{0}", fileName.Substring(37)));           
            this.Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "RefreshParent", "<script language='javascript'>RefreshParent()</script>");
        }
        catch(Exception ex)
        {
            // Unlike the click handler's catch, no client script is registered here, so the parent
            // page is not refreshed.
            Globals.writeToSysLog(ex.Message + " STACKTRACE " + ex.StackTrace);
        }
    }
}
