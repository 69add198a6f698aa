//------------------------------------------------------------------------------
// The controls of ~/Administration/_policyInvoiceDetails.aspx that the code of Administration_policyInvoiceDetails
// names (the first commit has no designer file or markup for this page; web/Administration/_policyInvoiceDetails.aspx
// declares them by these IDs).
//------------------------------------------------------------------------------

public partial class Administration_policyInvoiceDetails
{
    protected global::System.Web.UI.WebControls.HiddenField hdnInvoiceID;
    protected global::System.Web.UI.WebControls.Literal litInvoiceDetails;
    protected global::System.Web.UI.WebControls.Literal litPayments;
}
