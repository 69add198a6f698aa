// Controls of the attachment upload page that UploadAttachment.aspx.cs and its generated class
// (ASP.uploadattachment_aspx) name: the designer file of the page, written here from those.

public partial class UploadAttachment {
    
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl pageBody;
    
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    
    protected global::System.Web.UI.WebControls.FileUpload fileUploadAttachment;
    
    protected global::System.Web.UI.WebControls.Button btnUploadAttachment;
    
    protected global::System.Web.UI.WebControls.Label litAttachmentWarning;
}
