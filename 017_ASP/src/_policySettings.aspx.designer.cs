// Control fields of Administration_policySettings (the designer part of the page's class): the controls of its markup that the code names.

public partial class Administration_policySettings
{
    protected global::System.Web.UI.WebControls.TextBox txtCustomCPPText;
    protected global::System.Web.UI.WebControls.TextBox txtCustomCPPConfirmation;
    protected global::System.Web.UI.WebControls.DropDownList ddlInvoiceTemplate;
    protected global::System.Web.UI.WebControls.TextBox txtCompanyName;
    protected global::System.Web.UI.WebControls.TextBox txtCompanyTagline;
    protected global::System.Web.UI.WebControls.TextBox txtCompanyAddress;
    protected global::System.Web.UI.WebControls.TextBox txtCompanyContact;
    protected global::System.Web.UI.WebControls.HiddenField hdnAutoEmail;
    protected global::System.Web.UI.WebControls.Literal litInvoiceTemplate;
}
