//------------------------------------------------------------------------------
// The controls of uploadattachment.aspx that its code names (written from the markup: the first commit has no designer file).
//------------------------------------------------------------------------------

public partial class SelfService_UploadAttachment {

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl pageBody;
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.FileUpload fileUploadAttachment;
    protected global::System.Web.UI.WebControls.Button btnUploadAttachment;
    protected global::System.Web.UI.WebControls.Label litAttachmentWarning;
}
