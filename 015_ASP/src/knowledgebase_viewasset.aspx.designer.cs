// The controls of ~/KnowledgeBase/viewAsset.aspx that KnowledgeBase_viewAsset's code names, as the page's
// designer file declares them. The page is compiled from its markup, whose controls fill these fields.
using System.Web.UI.WebControls;

public partial class KnowledgeBase_viewAsset
{
    protected HiddenField hdnAsset_ID;
    protected TextBox txtAssetServiceHistory;
    protected TextBox txtAssetServiceNotes;
}
