namespace ASP {
    using System.Web.UI.WebControls;

    /// <summary>
    /// The compiled form of ~/KnowledgeBase/customcontrols/categoryTree.ascx, which the knowledge-base pages'
    /// generated classes create with new: it builds the control's one child, the literal the tree is written to.
    /// </summary>
    public class knowledgebase_customcontrols_categorytree_ascx : global::KnowledgeBase_categoryTree {

        public knowledgebase_customcontrols_categorytree_ascx() {
            this.AppRelativeVirtualPath = "~/KnowledgeBase/customcontrols/categoryTree.ascx";
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.litTree = new Literal();
            this.litTree.ID = "litTree";
            this.Controls.Add(this.litTree);
        }
    }
}
