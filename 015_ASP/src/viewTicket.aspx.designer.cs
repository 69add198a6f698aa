// The controls of ~/KnowledgeBase/viewTicket.aspx, declared on KnowledgeBase_viewTicket, whose code names them
// (ASP/viewTicket.aspx.designer.cs declares the same fields on the generated class, where that code can't
// reach them; it is left out of the build). The generated class ASP.knowledgebase_viewticket_aspx
// (ASP/viewTicket.aspx.layout.cs) builds them; its base class and the session the page uses are named here.
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class KnowledgeBase_viewTicket : System.Web.SessionState.IRequiresSessionState
{
    protected Literal Literal1;
    protected TextBox txtSearch;
    protected HtmlImage Img1;
    protected LinkButton btnSearch;
    protected UpdatePanel UpdatePanel1;
    protected Panel Panel1;
    protected ImageButton btnCreateArticle;
    protected ImageButton btnEditArticle;
    protected ImageButton btnDeleteArticle;
    protected ImageButton btnReview;
    protected ImageButton btnGenerateDashboard;
    protected Label Label3;
    protected DropDownList ddlAdvancedSearch;
    protected HiddenField hdnSearchSource;
    protected ASP.knowledgebase_customcontrols_categorytree_ascx ctrlTreeView;
    protected UpdatePanel upTreeView;
    protected Panel treeView;
    protected HiddenField hdnTicketID;
    protected HtmlTable Table1;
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
    protected Label Label1;
    protected TextBox txtComment;
    protected Label Label2;
    protected TextBox txtTimeSpent;
    protected CheckBox cbCommentType;
    protected Button btnAddComment;
    protected Label lblCommentWarning;
    protected UpdatePanel upTicket;
    protected Panel panelTicketDetails;
    protected Literal litBreadCrumbs;
    protected HiddenField hdnArticleID;
    protected Label lblViewTitle;
    protected Label lblOpenDate;
    protected Label lblCloseDate;
    protected Label lblPriority;
    protected Label lblStatus;
    protected Label lblEvent;
    protected Label lblViewCustomerInfo;
    protected Label lblCustomerName;
    protected Label lblCustomerEmail;
    protected Label lblCustomerLogin;
    protected Label lblViewSiteInfo;
    protected Label lblSiteName;
    protected Label lblLocation;
    protected Label lblRoomNumber;
    protected Label lblViewAssetInfo;
    protected Label lblAssetClassification;
    protected Label lblAssetName;
    protected Label lblAssetIP;
    protected Label lblViewSummary;
    protected Label lblViewSummaryContent;
    protected Label lblContent;
    protected Label lblViewContent;
    protected Label lblViewAttachments;
    protected Label lblAttachments;
}

namespace ASP
{
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public partial class knowledgebase_viewticket_aspx : global::KnowledgeBase_viewTicket
    {
    }
}
