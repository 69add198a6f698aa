/// <summary>
/// The controls of ~/Administration/_policyHolders.aspx that its generated class (ASP.administration__policyholders_aspx)
/// assigns and the page's code names; the page's designer piece (policyholders.aspx.designer.cs) is of the
/// other class Administration_policyholders and empty.
/// </summary>
public partial class Administration_policyHolders
{
    /// <summary>
    /// These fields are protected so that the page class deriving from Administration_policyHolders
    /// can assign them. Each name must equal a control ID in the markup, and each type must match
    /// that control's type.
    /// </summary>
    protected global::System.Web.UI.ScriptManager ScriptManager1;

    protected global::System.Web.UI.WebControls.TextBox txtSearchSubscriber;

    protected global::System.Web.UI.WebControls.Button btnSearchSubscriber;

    protected global::System.Web.UI.WebControls.Panel Panel1;

    /// <summary>
    /// An UpdatePanel needs ScriptManager1 to appear earlier in the page, or the page fails when it
    /// loads.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel upSearchSubscriber;

    protected global::System.Web.UI.WebControls.DropDownList ddlLimit;

    protected global::System.Web.UI.WebControls.GridView grdSubscribers;

    /// <summary>
    /// GridPager and hdnPageIndex stay null on any request where the markup lacks a control with
    /// that exact ID.
    /// </summary>
    protected global::System.Web.UI.WebControls.Literal GridPager;

    protected global::System.Web.UI.WebControls.HiddenField hdnPageIndex;

    protected global::System.Web.UI.UpdatePanel upSubscribers;

    protected global::System.Web.UI.WebControls.Button btnLoadSubs;

    protected global::System.Web.UI.WebControls.Literal litInvoiceList;

    protected global::System.Web.UI.WebControls.HiddenField hdnSubscriberID;

    /// <summary>
    /// A FileUpload sends its file only in a full postback. A partial postback through an
    /// UpdatePanel leaves it empty.
    /// </summary>
    protected global::System.Web.UI.WebControls.FileUpload fuUploadSubscribers;

    protected global::System.Web.UI.WebControls.Button btnImportSubscribers;

    protected global::System.Web.UI.WebControls.Literal litStatus;

    protected global::System.Web.UI.WebControls.Panel panelImport;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divDisplayAssets;

    protected global::System.Web.UI.WebControls.Button btnSaveImport;

    protected global::System.Web.UI.WebControls.Panel panelMapping;

    protected global::System.Web.UI.WebControls.CheckBox cbSelectAllSubscriberFields;

    protected global::System.Web.UI.WebControls.CheckBoxList cbExportFields;

    protected global::System.Web.UI.WebControls.CheckBox cbSelectAllPolicyDetails;

    protected global::System.Web.UI.WebControls.CheckBoxList cbExportPolicyFields;

    protected global::System.Web.UI.WebControls.CheckBoxList cbExportAssetDetails;

    protected global::System.Web.UI.WebControls.CheckBoxList cbExportClaimFields;

    protected global::System.Web.UI.WebControls.CheckBoxList cbExportInvoiceFields;

    protected global::System.Web.UI.WebControls.CheckBoxList cbExportPaymentFields;

    protected global::System.Web.UI.WebControls.Button btnExport;

    /// <summary>
    /// These two hidden fields and btnDeleteSubscriberPolicy are typed here as plain WebControls. A
    /// markup tag of another type makes the assignment fail.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnDeletePolicySubscriber;

    protected global::System.Web.UI.WebControls.HiddenField hdnDeletePolicyID;

    protected global::System.Web.UI.WebControls.Button btnDeleteSubscriberPolicy;

    protected global::System.Web.UI.WebControls.HiddenField hdnActiveDirectoryEnvironment;

    protected global::System.Web.UI.WebControls.Literal Literal1;

    protected global::System.Web.UI.WebControls.TextBox txtADName;

    protected global::System.Web.UI.WebControls.Button btnSearchActiveDirectory;

    protected global::System.Web.UI.WebControls.ListBox lstADUsers;

    protected global::System.Web.UI.WebControls.TextBox txtSubscriberID;

    protected global::System.Web.UI.WebControls.Label lblUserExists;

    protected global::System.Web.UI.WebControls.TextBox txtFullName;

    protected global::System.Web.UI.WebControls.TextBox txtEmail;

    protected global::System.Web.UI.WebControls.TextBox txtParentGuardianName;

    protected global::System.Web.UI.WebControls.TextBox txtParentGuardianEmail;

    protected global::System.Web.UI.WebControls.TextBox txtTitle;

    protected global::System.Web.UI.WebControls.TextBox txtFirstName;

    protected global::System.Web.UI.WebControls.TextBox txtMiddleName;

    protected global::System.Web.UI.WebControls.TextBox txtLastName;

    protected global::System.Web.UI.WebControls.TextBox txtAddress1;

    protected global::System.Web.UI.WebControls.TextBox txtAddress2;

    protected global::System.Web.UI.WebControls.TextBox txtCity;

    protected global::System.Web.UI.WebControls.TextBox txtState;

    protected global::System.Web.UI.WebControls.TextBox txtZipcode;

    protected global::System.Web.UI.WebControls.TextBox txtTelephone;

    protected global::System.Web.UI.UpdatePanel upAD;

    protected global::System.Web.UI.WebControls.Button btnSaveSubscriber;

    protected global::System.Web.UI.WebControls.HiddenField hdnTemplateID;

    protected global::System.Web.UI.WebControls.HiddenField hdnPolicyID;

    protected global::System.Web.UI.WebControls.Label lblSubName;

    protected global::System.Web.UI.WebControls.Label lblSubID;

    protected global::System.Web.UI.WebControls.Label lblSubEmail;

    protected global::System.Web.UI.WebControls.DropDownList ddlSubscriberAssets;

    protected global::System.Web.UI.WebControls.TextBox txtAssetNumberSearch;

    protected global::System.Web.UI.WebControls.HiddenField hdnAssetClassifications;

    protected global::System.Web.UI.WebControls.HiddenField hdnAssetID;

    protected global::System.Web.UI.WebControls.DropDownList ddlPolicyTemplate;

    protected global::System.Web.UI.WebControls.HiddenField hdnPolicyTemplateID;

    protected global::System.Web.UI.WebControls.TextBox txtPolicyTitle;

    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;

    protected global::System.Web.UI.WebControls.TextBox txtPolicyID;

    protected global::System.Web.UI.WebControls.TextBox txtPolicyDescription;

    protected global::System.Web.UI.WebControls.TextBox txtEffectiveStartDate;

    /// <summary>
    /// The CalendarExtender controls come from AjaxControlToolkit, and, like the UpdatePanels, they
    /// rely on ScriptManager1 being on the page.
    /// </summary>
    protected global::AjaxControlToolkit.CalendarExtender calEffectiveStartDate;

    protected global::System.Web.UI.WebControls.TextBox txtEffectiveEndDate;

    protected global::AjaxControlToolkit.CalendarExtender calEffectiveEndDate;

    protected global::System.Web.UI.WebControls.TextBox txtPolicyPremium;

    protected global::System.Web.UI.WebControls.DropDownList ddlPolicyPremiumInterval;

    protected global::System.Web.UI.WebControls.TextBox txtMaxPayout;

    protected global::System.Web.UI.WebControls.DropDownList ddlMaxClaims;

    protected global::System.Web.UI.WebControls.DropDownList ddlPolicyTerm;

    protected global::System.Web.UI.WebControls.CheckBox cbIsActive;

    protected global::System.Web.UI.WebControls.TextBox txtInvoiceNumber;

    protected global::System.Web.UI.WebControls.Button btnSavePolicy;

    protected global::System.Web.UI.WebControls.Button btnDeleteSubscriber;

    /// <summary>
    /// This is the page's server form. A control that posts back has to sit inside it.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
}
