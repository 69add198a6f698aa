public partial class KnowledgeBase_categoryTree
{
    protected global::System.Web.UI.WebControls.Literal litTree;
}
