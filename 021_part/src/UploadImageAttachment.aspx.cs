/*
 * Accepts an uploaded image or PDF, saves it under a GUID-prefixed name in the images\assets
 * folder, and then emits a script that calls RefreshParent with the saved name. The click handler
 * checks the extension and builds the name, then beginUpload creates the folder if it is missing,
 * writes the file and registers the script. A rejected extension only sets a warning label; an
 * empty upload does nothing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.IO;
using Resources;

public class UploadImageAttachment : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected FileUpload fileUploadAttachment;
    protected Label litAttachmentWarning;
    protected Button btnUploadAttachment;
    protected HtmlForm form1;
    protected HtmlGenericControl pageBody;

    #region Properties

    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
    }

    protected ASP.global_asax ApplicationInstance
    {
        get { return (ASP.global_asax)this.Context.ApplicationInstance; }
    }

    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        pageBody.Attributes.Add("style", "background:white"); 
    }
    
    public void btnUploadAttachment_Click(object sender, EventArgs e)
    { 
        // Save the atttachment
        if (fileUploadAttachment.HasFile)
        {
            String fileName = fileUploadAttachment.FileName;
            // Holds the extension with its dot, so "cat.PNG" gives ".PNG", which ToLower turns
            // into ".png" and accepts.
            String contentType = Path.GetExtension(fileName);
            if ((contentType.ToLower() == ".jpg") || (contentType.ToLower() == ".jpeg") || (contentType.ToLower() == ".png")  || (contentType.ToLower() == ".gif")  || (contentType.ToLower() == ".pdf"))
            {
                Guid report = Guid.NewGuid(); // create a guid to append to the beginning of the doc so we have unique names
                // The 36-character GUID text is joined to the name with no separator, so "cat.png"
                // becomes the GUID followed directly by "cat.png".
                fileName = report.ToString() + fileName;    // so we have a unique file - incase multiple views exist
           
                beginUpload(fileName);
            }
            else 
            {
                litAttachmentWarning.Text = SMResources.InvalidImageFormat;
            }
        }      
    }

    protected void beginUpload(String fileName)
    {
        // The folder is created on the first upload that needs it.
        if (!Directory.Exists(Server.MapPath("images\\assets")))
        {
            Directory.CreateDirectory(Server.MapPath("images\\assets"));
        }
        String path = Server.MapPath(@".\images\assets\");

        litAttachmentWarning.Text = "";

        // Save document
        fileUploadAttachment.SaveAs((path + "\\" + fileName)); 
        litAttachmentWarning.Text = string.Empty;

        // Raise a client-side event on the parent page
        this.Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "RefreshParent", "<script language='javascript'>RefreshParent('" + HttpUtility.JavaScriptStringEncode(fileName) + "')</script>");      
    }
}
