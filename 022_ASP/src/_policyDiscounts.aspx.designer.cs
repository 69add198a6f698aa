// The controls of ~/Administration/_policyDiscounts.aspx that the code-behind names (the first commit has the
// markup but no designer file).

public partial class Administration_policyDiscounts
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;

    protected global::System.Web.UI.ScriptManager ScriptManager1;

    protected global::System.Web.UI.WebControls.GridView grdDiscounts;

    protected global::System.Web.UI.WebControls.TextBox txtDiscountCode;

    protected global::System.Web.UI.WebControls.TextBox txtName;

    protected global::System.Web.UI.WebControls.TextBox txtDescription;

    protected global::System.Web.UI.WebControls.DropDownList ddlDiscountType;

    protected global::System.Web.UI.WebControls.TextBox txtDiscountAmount;

    protected global::System.Web.UI.WebControls.TextBox txtExpirationDate;

    protected global::System.Web.UI.WebControls.CheckBox cbIsActive;

    protected global::System.Web.UI.WebControls.Button btnSaveDiscount;
}
