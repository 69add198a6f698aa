// Controls of the self-service page that its generated class (ASP.selfservice_aspx) builds and names: the
// designer file of SelfService, written here from that class.

public partial class SelfService {
    
    protected global::System.Web.UI.WebControls.Wizard Wizard1;
    
    protected global::System.Web.UI.WebControls.Button btnAddEmailToList;
    
    protected global::System.Web.UI.WebControls.Button btnCancelFindPerson;
    
    protected global::System.Web.UI.WebControls.Button btnCancelSearch;
    
    protected global::System.Web.UI.WebControls.Button btnCreateNewTicket;
    
    protected global::System.Web.UI.WebControls.Button btnFindAssignedPerson;
    
    protected global::System.Web.UI.WebControls.Button btnIssueSelectResult;
    
    protected global::System.Web.UI.WebControls.Button btnRemoveEmails;
    
    protected global::System.Web.UI.WebControls.ImageButton btnSearchAssetTag;
    
    protected global::System.Web.UI.WebControls.Button btnSearchForCustomer;
    
    protected global::System.Web.UI.WebControls.Button btnSelectCustomer;
    
    protected global::System.Web.UI.WebControls.Button btnUpdateWizAttachGridview;
    
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl customerBrandingDiv;
    
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl customerBrandingDivLogo;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlAssets;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlComputers;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlLocation;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlSite;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlWizardEventAreaList;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlWizardEventDefinitionList;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlWizardEventList;
    
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl defaultBrandingDiv;
    
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divAssetComputer;
    
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divAssetFilter;
    
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divAssetUserDefined;
    
    protected global::System.Web.UI.WebControls.SqlDataSource FetchComputersByLocationOrOwner;
    
    protected global::System.Web.UI.WebControls.GridView grdChecklist;
    
    protected global::System.Web.UI.WebControls.GridView grdTicketAttachments;
    
    protected global::System.Web.UI.WebControls.GridView gvPreviousTickets;
    
    protected global::System.Web.UI.WebControls.Button hdnBtnSavingComments;
    
    protected global::System.Web.UI.WebControls.Button hdnBtnSavingTicket;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnChecklist;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnCustomerName;
    
    protected global::System.Web.UI.WebControls.Label hdnLblInvalidEmail;
    
    protected global::System.Web.UI.WebControls.Label hdnLblIssueAssignedPersonMissing;
    
    protected global::System.Web.UI.WebControls.Label hdnLblItemExists;
    
    protected global::System.Web.UI.WebControls.Label hdnLblItemNotSelected;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnSelfServiceDirectory;
    
    protected global::System.Web.UI.WebControls.ListBox lbCustomerMatches;
    
    protected global::System.Web.UI.WebControls.ListBox lbDistributionList;
    
    protected global::System.Web.UI.WebControls.ListBox lbIssueSearchResults;
    
    protected global::System.Web.UI.WebControls.Label lblListOfAssetsOnlyInLocation;
    
    protected global::System.Web.UI.WebControls.Label lblListOfComputersInLocation;
    
    protected global::System.Web.UI.WebControls.Label lblNumberofAttachments;
    
    protected global::System.Web.UI.WebControls.Label lblRoomNumber;
    
    protected global::System.Web.UI.WebControls.Label lblSearchResults;
    
    protected global::System.Web.UI.WebControls.Label lblSelfServiceHeaderText;
    
    protected global::System.Web.UI.WebControls.Label lblSelfServicePreviousTickets;
    
    protected global::System.Web.UI.WebControls.Label lblSelfServicePreviousTicketsHeading1;
    
    protected global::System.Web.UI.WebControls.Label lblSelfServicePreviousTicketsHeading2;
    
    protected global::System.Web.UI.WebControls.Label lblStep2Location;
    
    protected global::System.Web.UI.WebControls.Label lblStep2SiteName;
    
    protected global::System.Web.UI.WebControls.Label lblSummaryAffectedAsset;
    
    protected global::System.Web.UI.WebControls.Label lblSummaryAssetTag;
    
    protected global::System.Web.UI.WebControls.Label lblSummaryIssueArea;
    
    protected global::System.Web.UI.WebControls.Label lblSummaryIssueCustEmail;
    
    protected global::System.Web.UI.WebControls.Label lblSummaryIssueCustName;
    
    protected global::System.Web.UI.WebControls.Label lblSummaryIssueCustPhone;
    
    protected global::System.Web.UI.WebControls.Label lblSummaryIssueDefinition;
    
    protected global::System.Web.UI.WebControls.Label lblSummaryIssueType;
    
    protected global::System.Web.UI.WebControls.Label lblSummaryLocation;
    
    protected global::System.Web.UI.WebControls.Label lblSummaryProblemDesc;
    
    protected global::System.Web.UI.WebControls.Label lblSummaryRoomNumber;
    
    protected global::System.Web.UI.WebControls.Label lblSummarySiteName;
    
    protected global::System.Web.UI.WebControls.Label lblWizardAddAttachments;
    
    protected global::System.Web.UI.WebControls.Label lblWizardAddlEmails;
    
    protected global::System.Web.UI.WebControls.Label lblWizardAddlEmailsDescription;
    
    protected global::System.Web.UI.WebControls.Label lblWizardChecklist;
    
    protected global::System.Web.UI.WebControls.Label lblWizardChecklistDescription;
    
    protected global::System.Web.UI.WebControls.Label lblWizardFilterBy;
    
    protected global::System.Web.UI.WebControls.Label lblWizardHeader;
    
    protected global::System.Web.UI.WebControls.Label lblWizardIntro1;
    
    protected global::System.Web.UI.WebControls.Label lblWizardIntro2;
    
    protected global::System.Web.UI.WebControls.Label lblWizardIssueAssign;
    
    protected global::System.Web.UI.WebControls.Label lblWizardIssueAssignSummary;
    
    protected global::System.Web.UI.WebControls.Label lblWizardIssueCustomerName;
    
    protected global::System.Web.UI.WebControls.Label lblWizardIssueDescription;
    
    protected global::System.Web.UI.WebControls.Label lblWizardIssueSummary;
    
    protected global::System.Web.UI.WebControls.Label lblWizardIssueTitle;
    
    protected global::System.Web.UI.WebControls.Label lblWizardIssueType;
    
    protected global::System.Web.UI.WebControls.Label lblWizardLocation;
    
    protected global::System.Web.UI.WebControls.Label lblWizardProblemArea;
    
    protected global::System.Web.UI.WebControls.Label lblWizardProblemDefinition;
    
    protected global::System.Web.UI.WebControls.Label lblWizardProblemDescription;
    
    protected global::System.Web.UI.WebControls.Label lblWizardProblemType;
    
    protected global::System.Web.UI.WebControls.Label lblWizardReviewCustomer;
    
    protected global::System.Web.UI.WebControls.Label lblWizardReviewDescription;
    
    protected global::System.Web.UI.WebControls.Label lblWizardReviewIssue;
    
    protected global::System.Web.UI.WebControls.Label lblWizardReviewLocation;
    
    protected global::System.Web.UI.WebControls.Label lblWizardReviewSite;
    
    protected global::System.Web.UI.WebControls.Label lblWizardReviewSiteName;
    
    protected global::System.Web.UI.WebControls.Label lblWizardReviewSummaryAffectedAsset;
    
    protected global::System.Web.UI.WebControls.Label lblWizardReviewSummaryAttachments;
    
    protected global::System.Web.UI.WebControls.Label lblWizardReviewSummaryIssueArea;
    
    protected global::System.Web.UI.WebControls.Label lblWizardReviewSummaryIssueCust;
    
    protected global::System.Web.UI.WebControls.Label lblWizardReviewSummaryIssueCustEmail;
    
    protected global::System.Web.UI.WebControls.Label lblWizardReviewSummaryIssueCustPhone;
    
    protected global::System.Web.UI.WebControls.Label lblWizardReviewSummaryIssueDefinition;
    
    protected global::System.Web.UI.WebControls.Label lblWizardReviewSummaryIssueType;
    
    protected global::System.Web.UI.WebControls.Label lblWizardReviewSummaryProblemDescription;
    
    protected global::System.Web.UI.WebControls.Label lblWizardRoomNumber;
    
    protected global::System.Web.UI.WebControls.Label lblWizardsIssueCustomerEmail;
    
    protected global::System.Web.UI.WebControls.Label lblWizardsIssueCustomerPhone;
    
    protected global::System.Web.UI.WebControls.Label lblWizardSiteName;
    
    protected global::System.Web.UI.WebControls.Label lblWizardStep2Location;
    
    protected global::System.Web.UI.WebControls.Label lblWizardStep2RoomNumber;
    
    protected global::System.Web.UI.WebControls.Label lblWizardStep2RoomNumberValue;
    
    protected global::System.Web.UI.WebControls.Label lblWizardStep2SiteName;
    
    protected global::System.Web.UI.WebControls.Label lblWizardSummaryAssetTag;
    
    protected global::System.Web.UI.WebControls.Label lbSelfServiceBranding;
    
    protected global::System.Web.UI.WebControls.PlaceHolder logoPlaceHolder;
    
    protected global::System.Web.UI.WebControls.Panel panelAssetUserDefined;
    
    protected global::System.Web.UI.WebControls.Panel PanelComputerList;
    
    protected global::System.Web.UI.WebControls.Panel panelPreviousTickets;
    
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl PanelSummaryAssetTag;
    
    protected global::System.Web.UI.WebControls.Panel panelWizardAsset;
    
    protected global::System.Web.UI.WebControls.Panel panelWizardContact;
    
    protected global::System.Web.UI.WebControls.Panel panelWizardEventAreaList;
    
    protected global::System.Web.UI.WebControls.Panel panelWizardEventDefinitionList;
    
    protected global::System.Web.UI.WebControls.Panel panelWizardEventList;
    
    protected global::System.Web.UI.WebControls.Panel panelWizardProblemDescription;
    
    protected global::System.Web.UI.WebControls.Panel pnlSearchResults;
    
    protected global::System.Web.UI.WebControls.Panel pnlSearchResultsButtons;
    
    protected global::System.Web.UI.WebControls.RadioButton rdMyself;
    
    protected global::System.Web.UI.WebControls.RadioButton rdNotMyself;
    
    protected global::System.Web.UI.WebControls.RadioButtonList rdoWizardAssetFilter;
    
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
    
    protected global::System.Web.UI.ScriptManager ScriptManager1;
    
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDS_ddlLocation;
    
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDS_ddlSite;
    
    protected global::System.Web.UI.WebControls.SqlDataSource sqldsPreviousTickets;
    
    protected global::System.Web.UI.WebControls.TextBox txtAddlEmail;
    
    protected global::System.Web.UI.WebControls.TextBox txtAssetTag;
    
    protected global::System.Web.UI.WebControls.TextBox txtIssueCustomer;
    
    protected global::System.Web.UI.WebControls.TextBox txtIssueCustomerEmail;
    
    protected global::System.Web.UI.WebControls.TextBox txtIssueCustomerPhone;
    
    protected global::System.Web.UI.WebControls.TextBox txtIssueDescription;
    
    protected global::System.Web.UI.WebControls.TextBox txtRoomNumber;
    
    protected global::System.Web.UI.WebControls.TextBox txtTicket_NewComment;
    
    protected global::System.Web.UI.UpdatePanel upAssets;
    
    protected global::System.Web.UI.UpdatePanel upAssetTag;
    
    protected global::System.Web.UI.UpdatePanel upAttachments;
    
    protected global::System.Web.UI.UpdatePanel upComputers;
    
    protected global::System.Web.UI.UpdatePanel upCustInfo;
    
    protected global::System.Web.UI.UpdatePanel upIssueAssign;
    
    protected global::System.Web.UI.UpdatePanel upRoomNumber;
    
    protected global::System.Web.UI.UpdatePanel upTicketSummary;
    
    protected global::System.Web.UI.UpdatePanel upWizardAsset;
    
    protected global::System.Web.UI.UpdatePanel upWizardEvent;
    
    protected global::System.Web.UI.UpdatePanel upWizardEventArea;
    
    protected global::System.Web.UI.UpdatePanel upWizardEventDefinition;
    
    protected global::System.Web.UI.WebControls.WizardStep WizardAddlEmails;
    
    protected global::System.Web.UI.WebControls.WizardStep WizardChecklist;
    
    protected global::System.Web.UI.WebControls.WizardStep WizardIssueInfo;
}
