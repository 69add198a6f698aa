// The controls of ~/Administration/_policyDetails.aspx that Administration_policyDetails's code names, as the
// page's designer file declares them. The page is compiled from its markup (web/Administration/_policyDetails.aspx),
// whose controls fill these fields.
using System.Web.UI.WebControls;

public partial class Administration_policyDetails
{
    protected Panel panelCloseButton;
    protected Literal litPolicyDetails;
    protected HiddenField hdnPolicyID;
    protected HiddenField hdnSubscriberID;
    protected HiddenField hdnSubscriberName;
    protected HiddenField hdnAssetID;
}
