// Controls of the administration page (~/Administration.aspx) that the code-behind names: the page's designer
// file, written here. Types are those of the page's generated class where it builds the control, else those the
// code uses (a hidden field's Value, a list's Items ...). The markup at web/Administration.aspx holds the controls.

public partial class Administration {
    
    protected global::System.Web.UI.WebControls.Button btnCreateNewTicket;
    
    protected global::System.Web.UI.WebControls.CheckBox cbUseSSL;
    
    protected global::System.Web.UI.HtmlControls.HtmlTableRow childtemplateheader;
    
    protected global::System.Web.UI.WebControls.CheckBoxList chkAutoPopulateFields;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventArea1;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventArea2;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventArea3;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventArea4;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventArea5;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventDefinition1;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventDefinition2;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventDefinition3;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventDefinition4;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventDefinition5;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventType1;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventType2;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventType3;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventType4;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventType5;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlMaxAttachments;
    
    protected global::System.Web.UI.WebControls.DropDownList ddlTemplateEventName;
    
    protected global::System.Web.UI.WebControls.GridView grdTicketTemplates;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnbtnCreateNewTicket;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblbtnAddEmailToList;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblbtnFindAssignedPerson;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblbtnRemoveEmails;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblbtnSearchForCustomer;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblListOfAssetsOnlyInLocation;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblListOfComputersInLocation;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblListOfSoftwareApps;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblRadioComputer;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblRadioHardware;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblRadioOther;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblRadioSoftware;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblrdMyself;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblrdNotMyself;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblRDOMyAssets;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblSelfServiceHeaderText;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblSelfServicePreviousTickets;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblSelfServicePreviousTicketsHeading1;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblSelfServicePreviousTicketsHeading2;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblShowMyAssets;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardAddAttachments;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardAddlEmails;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardAddlEmailsDescription;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardAssetChoice;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardChecklist;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardEnterAssetTag;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardFilterBy;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardHeader;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardIntro1;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardIntro2;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardIssueAssign;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardIssueAssignSummary;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardIssueCustomerName;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardIssueDescription;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardIssueSummary;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardIssueTitle;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardIssueType;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardLocation;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardProblemArea;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardProblemDefinition;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardProblemDescription;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardProblemType;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardReviewCustomer;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardReviewDescription;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardReviewEDR;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardReviewEmails;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardReviewIssue;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardReviewReportedBy;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardReviewRoomNumber;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardReviewSite;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardReviewSummaryAffectedAsset;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardReviewSummaryAttachments;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardReviewSummaryIssueArea;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardReviewSummaryIssueCust;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardReviewSummaryIssueCustEmail;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardReviewSummaryIssueCustPhone;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardReviewSummaryIssueDefinition;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardReviewSummaryIssueType;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardReviewSummaryReportEmail;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardReviewSummaryReportName;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardReviewSummaryReportPhone;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardRoomNumber;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardSaved;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardsIssueCustomerEmail;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardsIssueCustomerPhone;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardSiteName;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardSummaryAssetTag;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardYourEmail;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnlblWizardYourName;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnSaveConfirm;
    
    protected global::System.Web.UI.WebControls.HiddenField hdnTicketTemplateID;
    
    protected global::System.Web.UI.WebControls.Label lblbtnAddEmailToList;
    
    protected global::System.Web.UI.WebControls.Label lblbtnFindAssignedPerson;
    
    protected global::System.Web.UI.WebControls.Label lblbtnRemoveEmails;
    
    protected global::System.Web.UI.WebControls.Label lblbtnSearchForCustomer;
    
    protected global::System.Web.UI.WebControls.Label lblListOfAssetsOnlyInLocation;
    
    protected global::System.Web.UI.WebControls.Label lblListOfComputersInLocation;
    
    protected global::System.Web.UI.WebControls.Label lblListOfSoftwareApps;
    
    protected global::System.Web.UI.WebControls.Label lblrdMyself;
    
    protected global::System.Web.UI.WebControls.Label lblrdNotMyself;
    
    protected global::System.Web.UI.WebControls.Label lblRDOLocation;
    
    protected global::System.Web.UI.WebControls.Label lblRDOMyAssets;
    
    protected global::System.Web.UI.WebControls.Label lblRDORoomNumber;
    
    protected global::System.Web.UI.WebControls.Label lblSelfServiceHeaderText;
    
    protected global::System.Web.UI.WebControls.Label lblSelfServicePreviousTickets;
    
    protected global::System.Web.UI.WebControls.Label lblSelfServicePreviousTicketsHeading1;
    
    protected global::System.Web.UI.WebControls.Label lblSelfServicePreviousTicketsHeading2;
    
    protected global::System.Web.UI.WebControls.Label lblTestEmailResponse;
    
    protected global::System.Web.UI.WebControls.Label lblWizardAddAttachments;
    
    protected global::System.Web.UI.WebControls.Label lblWizardAddlEmails;
    
    protected global::System.Web.UI.WebControls.Label lblWizardAddlEmailsDescription;
    
    protected global::System.Web.UI.WebControls.Label lblWizardChecklist;
    
    protected global::System.Web.UI.WebControls.Label lblWizardEnterAssetTag;
    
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
    
    protected global::System.Web.UI.WebControls.Label lblWizardReviewEDR;
    
    protected global::System.Web.UI.WebControls.Label lblWizardReviewEmails;
    
    protected global::System.Web.UI.WebControls.Label lblWizardReviewIssue;
    
    protected global::System.Web.UI.WebControls.Label lblWizardReviewLocation;
    
    protected global::System.Web.UI.WebControls.Label lblWizardReviewReportedBy;
    
    protected global::System.Web.UI.WebControls.Label lblWizardReviewRoomNumber;
    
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
    
    protected global::System.Web.UI.WebControls.Label lblWizardReviewSummaryReportEmail;
    
    protected global::System.Web.UI.WebControls.Label lblWizardReviewSummaryReportName;
    
    protected global::System.Web.UI.WebControls.Label lblWizardReviewSummaryReportPhone;
    
    protected global::System.Web.UI.WebControls.Label lblWizardRoomNumber;
    
    protected global::System.Web.UI.WebControls.Label lblWizardSaved;
    
    protected global::System.Web.UI.WebControls.Label lblWizardsIssueCustomerEmail;
    
    protected global::System.Web.UI.WebControls.Label lblWizardsIssueCustomerPhone;
    
    protected global::System.Web.UI.WebControls.Label lblWizardSiteName;
    
    protected global::System.Web.UI.WebControls.Label lblWizardStep2Location;
    
    protected global::System.Web.UI.WebControls.Label lblWizardStep2RoomNumber;
    
    protected global::System.Web.UI.WebControls.Label lblWizardStep2SiteName;
    
    protected global::System.Web.UI.WebControls.Label lblWizardSummaryAssetTag;
    
    protected global::AjaxControlToolkit.ModalPopupExtender mpeEmailSettingsSaved;
    
    protected global::System.Web.UI.WebControls.Panel panelCascadeFields;
    
    protected global::System.Web.UI.WebControls.Panel panelCascadeOptions;
    
    protected global::System.Web.UI.WebControls.Panel panelCreateTicketTemplate;
    
    protected global::System.Web.UI.WebControls.RadioButtonList rdoAllowAttachments;
    
    protected global::System.Web.UI.WebControls.RadioButtonList rdoAutoPopulateChildren;
    
    protected global::System.Web.UI.WebControls.RadioButtonList rdoAutoReactivateChildren;
    
    protected global::System.Web.UI.WebControls.RadioButtonList rdoAutoReassignChildren;
    
    protected global::System.Web.UI.WebControls.RadioButtonList rdoAutoResolveChildren;
    
    protected global::System.Web.UI.WebControls.RadioButtonList rdoParentChildRelationship;
    
    protected global::AjaxControlToolkit.TabContainer tabcontainerMain;
    
    protected global::System.Web.UI.WebControls.TextBox txtChildTemplate_Summary1;
    
    protected global::System.Web.UI.WebControls.TextBox txtChildTemplate_Summary2;
    
    protected global::System.Web.UI.WebControls.TextBox txtChildTemplate_Summary3;
    
    protected global::System.Web.UI.WebControls.TextBox txtChildTemplate_Summary4;
    
    protected global::System.Web.UI.WebControls.TextBox txtChildTemplate_Summary5;
    
    protected global::System.Web.UI.WebControls.TextBox txtEmailPassword;
    
    protected global::System.Web.UI.WebControls.TextBox txtEmailPort;
    
    protected global::System.Web.UI.WebControls.TextBox txtEmailSenderEmail;
    
    protected global::System.Web.UI.WebControls.TextBox txtEmailServer;
    
    protected global::System.Web.UI.WebControls.TextBox txtEmailUsername;
    
    protected global::System.Web.UI.WebControls.TextBox txtMaxFileSize;
    
    protected global::System.Web.UI.WebControls.TextBox txtTemplateDescription;
    
    protected global::System.Web.UI.WebControls.TextBox txtTestEmailAddress;
    
    protected global::System.Web.UI.UpdatePanel upCascadeFields;
    
    protected global::System.Web.UI.UpdatePanel upCascadeOptions;
    
    protected global::System.Web.UI.UpdatePanel upCreateTicketTemplate;
    
    protected global::System.Web.UI.UpdatePanel upTicketTemplateChildren;
    
    protected global::System.Web.UI.UpdatePanel upTicketTemplates;
    
    protected global::System.Web.UI.WebControls.Wizard Wizard1;
}
