// The controls of ~/KnowledgeBase/reviewArticles.aspx that KnowledgeBase_reviewArticles's code names, as the
// page's designer file declares them. The page is compiled from its markup (web/KnowledgeBase/reviewArticles.aspx),
// whose controls fill these fields.
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class KnowledgeBase_reviewArticles
{
    protected ImageButton btnCreateArticle;
    protected ImageButton btnReview;
    protected ImageButton btnGenerateDashboard;
    protected DropDownList ddlAdvancedSearch;
    protected HiddenField hdnSearchSource;
    protected UpdatePanel upRequiresApproval;
    protected RadioButtonList rdoRequireApproval;
    protected UpdatePanel upPendingArticles;
    protected Label lblImportant;
    protected Label lblReviewInstructions;
    protected GridView grdPendingArticles;
    protected UpdatePanel upManageArticles;
    protected GridView grdManageArticles;
    protected UpdatePanel upTabCategories1;
    protected DropDownList ddlCategoryList;
    protected TextBox txtNewCategory;
    protected HiddenField hdnCategoryID;
    protected Button btnSaveNewCategory;
    protected UpdatePanel upTabCategories2;
    protected GridView grdManageCategories;
}
