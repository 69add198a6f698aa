// Control fields of EditSite (the designer part of the page's class): the controls of its markup that the code names.

public partial class EditSite
{
    protected global::System.Web.UI.WebControls.Literal literalPageSubTitle;
    protected global::System.Web.UI.WebControls.TextBox txtbxName;
    protected global::System.Web.UI.WebControls.TextBox txtbxWebLinkUrl;
    protected global::System.Web.UI.WebControls.TextBox txtbxLocation;
    protected global::System.Web.UI.WebControls.TextBox txtbxPContactName;
    protected global::System.Web.UI.WebControls.TextBox txtbxLicSerial;
    protected global::System.Web.UI.WebControls.TextBox txtbxPContactEmail;
    protected global::System.Web.UI.WebControls.TextBox txtbxLicDate;
    protected global::System.Web.UI.WebControls.TextBox txtbxPContactTel;
    protected global::System.Web.UI.WebControls.TextBox txtbxSiteActivationDate;
    protected global::System.Web.UI.WebControls.TextBox txtbxSContactName;
    protected global::System.Web.UI.WebControls.TextBox txtbxSContactEmail;
    protected global::System.Web.UI.WebControls.TextBox txtbxServersLimit;
    protected global::System.Web.UI.WebControls.TextBox txtbxSContactTel;
    protected global::System.Web.UI.WebControls.TextBox txtbxDesktopsLimit;
    protected global::System.Web.UI.WebControls.TextBox txtbxSiteAddr;
    protected global::System.Web.UI.WebControls.TextBox txtbxNotes;
    protected global::System.Web.UI.WebControls.CheckBoxList chbxAccessGroups;
    protected global::System.Web.UI.WebControls.CheckBoxList cblEventTypeList;
    protected global::System.Web.UI.WebControls.DropDownList ddlDefaultTicketUser;
}
