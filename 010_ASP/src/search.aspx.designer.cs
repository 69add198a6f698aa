// The controls of ~/KnowledgeBase/search.aspx that KnowledgeBase_search's code and its generated class
// (ASP.knowledgebase_search_aspx) name, as the page's designer file declares them.
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class KnowledgeBase_search
{
    protected Literal Literal1;
    protected ImageButton btnCreateArticle;
    protected ImageButton btnEditArticle;
    protected ImageButton btnDeleteArticle;
    protected ImageButton btnReview;
    protected ImageButton btnGenerateDashboard;
    protected DropDownList ddlAdvancedSearch;
    protected HiddenField hdnSearchSource;
    protected UpdatePanel upTreeView;
    protected Panel treeView;
    protected HiddenField hdnTicketID;
    protected Label lblTicketID;
    protected Label lblTicketEventLabel;
    protected Label lblTicketEvent;
    protected Label lblTicketPriorityLabel;
    protected Label lblTicketPriority;
    protected Label lblTicketStatusLabel;
    protected Label lblTicketStatus;
    protected Label lblTicketOpenLabel;
    protected Label lblTicketOpenDate;
    protected Label lblTicketDescriptionText;
    protected Label lblTicketDescription;
    protected Label lblTicketCommentText;
    protected Label lblTicketComments;
    protected System.Web.UI.HtmlControls.HtmlTable Table1;
    protected Label Label1;
    protected TextBox txtComment;
    protected Label Label2;
    protected TextBox txtTimeSpent;
    protected CheckBox cbCommentType;
    protected Button btnAddComment;
    protected Label lblCommentWarning;
    protected UpdatePanel upTicket;
    protected Panel panelTicketDetails;
    protected HiddenField hdnArticleID;
    protected Button btnViewArticle;
    protected Button btnViewTicket;
    protected Button btnViewAsset;
    protected TextBox txtSearch;
    protected LinkButton btnSearch;
    protected UpdatePanel UpdatePanel1;
    protected Panel Panel1;
    protected Label lblSearchResultsFound;
    protected GridView grdSearchResults;
    protected UpdateProgress upSearchProgress;
    protected UpdatePanel upSearchResults;
    protected PlaceHolder searchPager;
    protected Button btnPager;
    protected UpdatePanel upSearchPager;
    protected HiddenField hdnPageIndex;
    protected HiddenField hdnResultCount;
    protected ASP.knowledgebase_customcontrols_categorytree_ascx ctrlTreeView;
}
