/*
 * Holds the server-side state and control references for an ASP.NET Web Forms page that manages
 * assets. The state is a filter-widget list shared by every request, per-request dashboard
 * widgets, dashboard date bounds and a logo path. Every other field references a server control:
 * filters and saved filters, the asset grid and pager, a dashboard, audit tools, a tabbed add/edit
 * asset popup and small popups for new field values, department breakdowns and errors. Web Forms
 * creates a new page object for each request and fills each protected control field whose name
 * matches a control ID on the page. The using static directives let static members and nested
 * types of Filter and Dashboard be named without qualification.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using static GarlaVoFilter.Filter;
using static GarlaVoDashboard.Dashboard;
using AjaxControlToolkit;

public partial class AssetMgmt : System.Web.UI.Page
{

    /// <summary>
    /// Because this field is static, one list is shared by every request and every user in the
    /// application domain, and it outlives postbacks for as long as the process runs. Anything
    /// stored here by one request is seen by all others, unlike the instance fields below, which
    /// start fresh on each request.
    /// </summary>
    public static List<FilterWidget> lstFilters;

    /// <summary>
    /// An instance field, so it is null at the start of every request and is lost when the request
    /// ends. Code that reads it must first rebuild or assign it within the same request.
    /// </summary>
    List<DashboardWidget> lstWidgets;


    // holds the filter and filter dates for the dashboard given the hdn field values
    DateTime dashboardStart;
    /// <summary>
    /// Like dashboardStart, this starts as DateTime.MinValue and keeps no value between requests. A
    /// range built from it means nothing until both bounds have been set during the current
    /// request.
    /// </summary>
    DateTime dashboardEnd;

    /// <summary>
    /// Null until assigned, and reset on each request because it is an instance field.
    /// </summary>
    string logoPath;

    /// <summary>
    /// From here on, each protected field is bound by the page framework to the control with the
    /// same ID. Renaming a field without renaming the control leaves the field null, and the first
    /// use then throws a NullReferenceException. The fields are protected rather than private so
    /// the class generated from the page markup, which derives from this one, can assign them.
    /// </summary>
    protected Label DateDeleteOnlyString;
    protected Label Label75;
    /// <summary>
    /// A HiddenField round-trips its Value as a string between browser and server on each postback.
    /// Client script can also change it, so numeric IDs read from it must be parsed, and an empty
    /// string must be handled.
    /// </summary>
    protected HiddenField hdnFilterNameID;
    protected PlaceHolder userFilters;
    protected Button btnShowUserFilter;
    /// <summary>
    /// An UpdatePanel re-renders only its own content on an asynchronous postback. When its
    /// UpdateMode is Conditional, a change made on the server reaches the browser only if a trigger
    /// fires or Update() is called.
    /// </summary>
    protected UpdatePanel upAssetFilter_UserFilters;
    protected TextBox txtFilterName;
    protected Button btnSaveFilter;
    protected Button btnDeleteFilter;
    protected Button btnResetFilter;
    protected UpdatePanel upFilterSave;
    protected UpdatePanel upFilterDelete;
    protected UpdatePanel upAssetFilterReset;
    protected Label lblFilterNameWarning;
    protected UpdatePanel upFilterNameWarning;
    protected PlaceHolder treeviewFilter;
    protected Button btnFilterAssets;
    protected UpdatePanel upAssetFilter;
    protected ImageButton btnCreateAsset;
    protected ImageButton btnExportAssets;
    protected ImageButton btnImportAssets;
    protected ImageButton btnTools;
    protected ImageButton btnGenerateDashboard;
    protected ImageButton btnSettings;
    protected ImageButton btnDeleteSelectedAssets;
    /// <summary>
    /// A ConfirmButtonExtender shows a browser confirmation before its target control posts back.
    /// The target is named by its TargetControlID property, not by where the field is declared, and
    /// cancelling the dialog means no server event runs.
    /// </summary>
    protected ConfirmButtonExtender ConfirmButtonExtender1;
    protected TextBox txtAssetNameFilter;
    /// <summary>
    /// HtmlImage wraps a plain img element marked to run on the server, so code can set its Src or
    /// visibility but gets none of the WebControl styling members.
    /// </summary>
    protected HtmlImage Img1;
    protected LinkButton btnApplyNameFilter;
    protected UpdatePanel UpdatePanel1;
    protected Panel Panel1;
    protected UpdatePanel upActionBar;
    protected Button hdnBtnSettings;
    protected Label Label9;
    protected Label Label4;
    /// <summary>
    /// ListBox items are kept in view state across postbacks when view state is on. Items moved
    /// between lstAvailableColumns and lstUserColumns therefore persist until the page is reloaded
    /// without a postback.
    /// </summary>
    protected ListBox lstAvailableColumns;
    protected UpdatePanel upListAvail;
    protected Button btnAddUserColumn;
    protected Button btnRemoveUserColumn;
    protected UpdatePanel upAddRemoveButtons;
    protected Label Label6;
    protected ListBox lstUserColumns;
    protected UpdatePanel upUserColumns;
    protected Button btnMoveUp;
    protected Button btnMoveDown;
    protected UpdatePanel upUpDownButtons;
    protected Label lblDefaultSortField;
    protected DropDownList ddlDefaultSortField;
    protected DropDownList ddlDefaultSortOrder;
    protected UpdatePanel upDefaultSortField;
    protected Label Label17;
    protected DropDownList ddlDefaultFilters;
    protected UpdatePanel upDefaultFilter;
    protected Label Label31;
    protected DropDownList ddlDefaultTicketsPerPage;
    protected UpdatePanel upDefaultTicketsPerPage;
    protected UpdatePanel upSettings;
    protected Label lblfilterString;
    protected UpdatePanel upFilterString;
    /// <summary>
    /// A GridView shows only rows bound to it in the current request, or rows restored from view
    /// state. After any filter or paging change it must be given its data source again and DataBind
    /// must be called.
    /// </summary>
    protected GridView AssetManagementGrid;
    protected UpdatePanel updatePanel_gvAssets;
    protected Label Label3;
    protected Label lblAssetCount;
    protected Label Label5;
    protected DropDownList ddlLimit;
    /// <summary>
    /// A Literal writes its Text with no wrapping element. In its default PassThrough mode the text
    /// is output as-is, so any markup placed in it is rendered by the browser.
    /// </summary>
    protected Literal AssetManagementGridPager;
    /// <summary>
    /// The page index comes back as a string. Code that reads it must parse it and decide what an
    /// empty or non-numeric value means before using it to select a page.
    /// </summary>
    protected HiddenField hdnPageIndex;
    protected Button btnHdnLoadTickets;
    protected UpdatePanel upAssetCount;
    protected Button hdnBtnGenerateDashboard;
    /// <summary>
    /// hdnCalStart and hdnCalEnd carry the chosen dashboard bounds as text. Parsing them follows
    /// the server culture's date format unless a culture or exact format is given.
    /// </summary>
    protected HiddenField hdnCalStart;
    protected HiddenField hdnCalEnd;
    protected Button btnDashboardPDF;
    protected Button btnExportCSV;
    protected Button hdnBtnCloseDashboard;
    protected Label lblDashboardFilterString;
    protected UpdatePanel upPanelDashboardDates;
    protected Panel panelDashboardDates;
    protected PlaceHolder dashboardUserControl;
    /// <summary>
    /// These hidden fields pass widget IDs, the chart type, chart width and date bounds between
    /// client script and the server. Every value arrives as a string, and a blank value means the
    /// field was never set on the client.
    /// </summary>
    protected HiddenField hdnWidgetID;
    protected HiddenField hdnCompareToID;
    protected HiddenField hdnRemoveWidgetID;
    protected HiddenField hdnNextWidgetID;
    protected HiddenField hdnchartdisplaywidth;
    protected HiddenField hdnChartType;
    protected HiddenField hdnStartDate;
    protected HiddenField hdnEndDate;
    protected UpdatePanel upDashboard;
    protected PlaceHolder dashboardMain;
    protected GridView grdChartData;
    protected UpdatePanel upDashboardDisplayPanel;
    protected Button btnExpandChart;
    protected UpdatePanel UpdatePanel2;
    protected Button hdnBtnShowTools;
    protected Label Label10;
    protected ImageButton btnCloseTools;
    protected Button hdnBtnCloseTools;
    protected UpdatePanel upPanelToolsHeader;
    protected Panel panelToolsHeader;
    protected GridView grdAudits;
    protected UpdatePanel upAudit;
    protected Panel panelAudits;
    protected Button lnkCloseAuditDetails;
    protected Label lblNewItem;
    protected Label lblChange;
    protected Label Label11;
    protected HtmlGenericControl auditLegend;
    protected Label lblAuditState;
    protected HtmlGenericControl auditState;
    protected Button btnReconcileAudit;
    protected HtmlGenericControl auditReconcile;
    protected Label reconcileError;
    protected HiddenField hdnAuditID;
    protected HiddenField hdnAuditCommand;
    protected GridView grdAuditDetails;
    protected UpdatePanel upAuditDetails;
    protected Panel panelAuditDetails;
    protected UpdatePanel upAssetAuditorMain;
    /// <summary>
    /// A TabContainer holds TabPanel children and keeps its active tab index across postbacks.
    /// Hiding a TabPanel removes its tab, but its controls still exist on the server and keep their
    /// values.
    /// </summary>
    protected TabPanel tabAssetAuditor;
    protected TabContainer tabTools;
    protected Panel panelToolsTab;
    /// <summary>
    /// A ModalPopupExtender shows its popup panel when its target control is clicked, or when
    /// Show() is called on the server. Calling Show() during an asynchronous postback only takes
    /// effect if the extender is inside an UpdatePanel that re-renders.
    /// </summary>
    protected ModalPopupExtender ModalPopupExtender_PanelAddEditAsset;
    /// <summary>
    /// A Button that exists mainly as a modal popup target can still post back if clicked, so any
    /// handler attached to it runs like a normal button event.
    /// </summary>
    protected Button btnHdn1;
    protected HiddenField hdnAsset_ID;
    protected HiddenField hdnManagedSystem_ID;
    protected HiddenField hdnDeviceID;
    protected Label Label1;
    protected Label lblEditAssetTopSiteName;
    protected Label Label2;
    protected Label lblEditAssetTopAssetName;
    protected Panel panelEditAssetTop;
    protected DropDownList ddlAssetSite;
    protected UpdatePanel UpdatePanel3;
    protected Button btnUpdateImagePreview;
    protected Image imgAssetImage;
    protected HyperLink lnkAssetImage;
    protected HiddenField hiddenAssetImage;
    protected Button btnRemoveAssetImage;
    protected HiddenField hdnTempAssetImage;
    protected HiddenField stoppostback;
    protected UpdatePanel upAssetImage;
    protected TextBox txtAssetNumber;
    protected TextBox txtAssetName;
    protected TextBox txtAssetDescription;
    protected TextBox txtAssetInventoryNum;
    protected TextBox txtAssetDateInstalled;
    protected Image calImg0;
    /// <summary>
    /// A CalendarExtender attaches a popup calendar to the TextBox named by its TargetControlID.
    /// The chosen date is written into that text box as text, so the server reads a string and must
    /// parse it; an empty box means no date was picked.
    /// </summary>
    protected CalendarExtender CalendarExtender0;
    protected TextBox txtAssetSerialNum;
    protected TextBox txtAssetLastInventoried;
    protected Image calImg8;
    protected CalendarExtender CalendarExtender8;
    protected TextBox txtAssetBarcode;
    protected TextBox txtAssetRetiredDate;
    protected Image calImg9;
    protected CalendarExtender CalendarExtender9;
    protected TextBox txtAssetNotes;
    protected Label Label24;
    protected TextBox txtAssetPrimaryMacAddress;
    protected Label Label25;
    protected TextBox txtIPAddress;
    protected Label lblIPAddressWarning;
    protected UpdatePanel upIPWarning;
    protected Label Label26;
    /// <summary>
    /// Each lookup drop-down below is followed by Add and Remove buttons and a
    /// ConfirmButtonExtender. Only the extender's TargetControlID decides which of those buttons
    /// asks for confirmation.
    /// </summary>
    protected DropDownList ddlAssetManufacturer;
    /// <summary>
    /// A SqlDataSource runs its configured queries when a bound control asks for data. Which
    /// DropDownList it feeds is set by that list's DataSourceID, not by declaring the two fields
    /// next to each other.
    /// </summary>
    protected SqlDataSource SqlDS_ddlAssetManufacturer;
    protected Button btnAddManufacturer;
    protected Button btnRemoveManufacturer;
    protected ConfirmButtonExtender ConfirmButtonExtender2;
    protected Label Label27;
    protected DropDownList ddlAssetMachineModel;
    protected SqlDataSource SqlDS_ddlAssetMachineModel;
    protected Button btnAddMachineModel;
    protected Button btnRemoveMachineModel;
    protected ConfirmButtonExtender ConfirmButtonExtender3;
    protected Label Label28;
    protected DropDownList ddlAssetDepartment;
    protected SqlDataSource SqlDS_ddlDepartmentFilter;
    protected UpdatePanel upAssetDepartment;
    protected Button btnAddDept;
    protected Button btnRemoveDept;
    protected ConfirmButtonExtender ConfirmButtonExtender4;
    protected Label Label29;
    protected DropDownList ddlAssetClassification;
    protected SqlDataSource SqlDS_ddlAssetClassification;
    protected UpdatePanel upAssetClassification;
    protected Button btnAddClassification;
    protected Button btnRemoveClassification;
    protected ConfirmButtonExtender ConfirmButtonExtender5;
    protected Label Label30;
    protected DropDownList ddlAssetOwner;
    protected SqlDataSource SqlDS_ddlAssetOwner;
    protected UpdatePanel upAssetOwner;
    protected Button btnAddOwner;
    protected Button btnRemoveOwner;
    protected ConfirmButtonExtender ConfirmButtonExtender6;
    protected Label Label32;
    protected DropDownList ddlAssetLocation;
    protected SqlDataSource SqlDS_ddlAssetLocation;
    protected UpdatePanel upAssetLocationDDL;
    protected Button btnAddLocation;
    protected Button btnRemoveLocation;
    protected ConfirmButtonExtender ConfirmButtonExtender7;
    protected Label Label33;
    protected DropDownList ddlAssetFunction;
    protected UpdatePanel upDDLAssetFunction;
    protected SqlDataSource SqlDS_ddlFunctionFilter;
    protected Button btnAddFunction;
    protected Button btnRemoveFunction;
    protected ConfirmButtonExtender ConfirmButtonExtender8;
    protected Label Label34;
    protected DropDownList ddlAssetRoomNumber;
    protected SqlDataSource SqlDS_ddlAssetRoomNumber;
    protected Button btnAddRoomNumber;
    protected Button btnRemoveRoomNumber;
    protected ConfirmButtonExtender ConfirmButtonExtender9;
    protected Label Label35;
    protected DropDownList ddlAssetStatus;
    protected SqlDataSource SqlDS_ddlAssetStatus;
    protected Button btnAddStatus;
    protected Button btnRemoveStatus;
    protected ConfirmButtonExtender ConfirmButtonExtender10;
    protected Label Label36;
    protected HyperLink geoZoom1;
    protected HyperLink geoZoom2;
    protected HyperLink geoZoom3;
    protected Label Label37;
    protected Label lblhttp;
    protected TextBox txtDeviceURL;
    protected Button btnLaunchDeviceURL;
    /// <summary>
    /// plCustomInfo, plCustomFinance and plCustomService are PlaceHolders, which render nothing of
    /// their own. Controls added to them at runtime are not recreated by the framework, so they
    /// must be added again on every request before their posted values or events can be read.
    /// </summary>
    protected PlaceHolder plCustomInfo;
    /// <summary>
    /// Declared as a TextBox, not a HiddenField, so its value is read through Text.
    /// RequiredFieldValidator1 checks whichever control its ControlToValidate names, and it blocks
    /// postbacks from controls in its validation group until that control has a value.
    /// </summary>
    protected TextBox hdnfield;
    protected RequiredFieldValidator RequiredFieldValidator1;
    protected UpdatePanel upCustomFields;
    protected Label Label38;
    protected TextBox txtAssetValue;
    protected Label Label39;
    protected TextBox txtAssetPurchaseOrder;
    protected Label Label40;
    protected TextBox txtFiscalYear;
    protected Label Label41;
    protected DropDownList ddlAssetVendor;
    protected SqlDataSource SqlDS_ddlAssetVendor;
    protected Button btnAddVendor;
    protected Button btnRemoveVendor;
    protected ConfirmButtonExtender ConfirmButtonExtender11;
    protected Label Label42;
    protected DropDownList ddlAssetVendor_Web_Link;
    protected SqlDataSource SqlDS_ddlAssetVendor_Web_Link;
    protected Button btnAddVendor_Web_Link;
    protected Button btnRemoveVendor_Web_Link;
    protected ConfirmButtonExtender ConfirmButtonExtender12;
    protected Label Label43;
    protected TextBox txtAssetVendorContactName;
    protected Label Label44;
    protected TextBox txtAssetVendorContactEmail;
    protected Label Label45;
    protected TextBox txtAssetVendorContactPhone;
    protected Label Label46;
    protected TextBox txtAssetWarrantyExpDate;
    protected Image calImg1;
    protected CalendarExtender CalendarExtender1;
    protected Label Label47;
    protected DropDownList ddlAssetWarranty_Months;
    protected SqlDataSource SqlDS_ddlAssetWarranty_Months;
    protected Button btnAddWarranty_Months;
    protected Button btnRemoveWarranty_Months;
    protected ConfirmButtonExtender ConfirmButtonExtender13;
    protected Label Label48;
    protected TextBox txtAssetDateRemoved;
    protected Image calImg2;
    protected CalendarExtender CalendarExtender2;
    protected Label Label49;
    protected TextBox txtAssetSalvageValue;
    protected Label Label50;
    protected TextBox txtAssetLeaseCost;
    protected Label Label51;
    protected DropDownList ddlAssetLease_Term;
    protected SqlDataSource SqlDS_ddlAssetLease_Term;
    protected Button btnAddLease_Term;
    protected Button btnRemoveLease_Term;
    protected ConfirmButtonExtender ConfirmButtonExtender14;
    protected Label Label52;
    protected TextBox txtAssetLeaseEndDate;
    protected Image calImg4;
    protected CalendarExtender CalendarExtender4;
    protected Label Label53;
    protected TextBox txtAssetLeaseStartDate;
    protected Image calImg3;
    protected CalendarExtender CalendarExtender3;
    protected Label Label54;
    protected DropDownList ddlAssetLife_Cycle_Months;
    protected SqlDataSource SqlDS_ddlAssetLife_Cycle_Months;
    protected Button btnAddLife_Cycle_Months;
    protected Button btnRemoveLife_Cycle_Months;
    protected ConfirmButtonExtender ConfirmButtonExtender15;
    protected Label Label55;
    protected TextBox txtAssetReplaceWith;
    protected Label Label56;
    protected TextBox txtAssetReplacementCost;
    protected Label Label57;
    protected TextBox txtAssetReplacementDate;
    protected Image calImg5;
    protected CalendarExtender CalendarExtender5;
    protected Label Label58;
    protected TextBox txtAssetMonthlyDepreciation;
    protected Label Label59;
    protected DropDownList ddlAssetDepreciationMethod;
    protected SqlDataSource SqlDS_ddlAssetDepreciationMethod;
    protected Button btnAddDeprMethod;
    protected Button btnRemoveDeprMethod;
    protected ConfirmButtonExtender ConfirmButtonExtender16;
    protected Label Label60;
    protected TextBox txtAssetFinancialNotes;
    protected Label Label61;
    protected TextBox txtAssetAnnualDepreciation;
    protected Label Label62;
    protected DropDownList ddlAssetFinancialGrant;
    protected SqlDataSource SqlDS_ddlAssetFinancialGrant;
    protected Button btnAddFinancialGrant;
    protected Button btnRemoveFinancialGrant;
    protected ConfirmButtonExtender ConfirmButtonExtender17;
    protected PlaceHolder plCustomFinance;
    protected UpdatePanel upCustomFieldsFinance;
    protected Button btnCreateTicket;
    protected UpdatePanel upCreateTicket;
    protected Label Label63;
    protected DropDownList ddlAssetService_Contract_No;
    protected SqlDataSource SqlDS_ddlAssetService_Contract_No;
    protected Button btnAddService_Contract_No;
    protected Button btnRemoveService_Contract_No;
    protected ConfirmButtonExtender ConfirmButtonExtender18;
    protected Label Label64;
    protected DropDownList ddlAssetService_Contract_Vendor;
    protected SqlDataSource SqlDS_ddlAssetService_Contract_Vendor;
    protected Button btnAddService_Contract_Vendor;
    protected Button btnRemoveService_Contract_Vendor;
    protected ConfirmButtonExtender ConfirmButtonExtender19;
    protected Label Label65;
    protected TextBox txtAssetServiceContractContact1Name;
    protected Label Label66;
    protected TextBox txtAssetServiceContractContact1Email;
    protected Label Label67;
    protected TextBox txtAssetServiceContractContact1Tel;
    protected Label Label68;
    protected TextBox txtAssetServiceContractContact2Name;
    protected Label Label69;
    protected TextBox txtAssetServiceContractContact2Email;
    protected Label Label70;
    protected TextBox txtAssetServiceContractContact2Tel;
    protected Label Label71;
    protected TextBox txtAssetServiceContractStartDate;
    protected Image calImg6;
    protected CalendarExtender CalendarExtender6;
    protected Label Label72;
    protected TextBox txtAssetServiceContractEndDate;
    protected Image calImg7;
    protected CalendarExtender CalendarExtender7;
    protected Panel Panel2;
    protected Label Label73;
    protected TextBox txtAssetServiceHistory;
    protected Label Label74;
    protected TextBox txtAssetServiceNotes;
    protected PlaceHolder plCustomService;
    protected UpdatePanel upCustomFieldsService;
    protected TabPanel TabPanel9;
    protected Button btnUpdateServiceHistory;
    protected GridView gvAssociatedTickets;
    protected SqlDataSource FetchAllTickets;
    protected UpdatePanel upServiceHistory;
    protected TabPanel TabPanel8;
    protected TabContainer AssetRelatedTicketsContainer;
    protected Panel Panel4;
    protected Panel Panel3;
    /// <summary>
    /// litInsurance is a Literal inside PanelInsurance. Setting Visible false on the panel hides it
    /// together with all its children, whatever their own Visible settings are.
    /// </summary>
    protected Literal litInsurance;
    protected Panel PanelInsurance;
    protected TabContainer TabContainer1;
    protected TabPanel TabPanel4;
    /// <summary>
    /// HtmlGenericControl wraps a plain element such as a div that runs on the server. Code fills
    /// it through InnerHtml or InnerText, and InnerHtml is emitted without encoding while InnerText
    /// is encoded.
    /// </summary>
    protected HtmlGenericControl deviceDetails_DeviceInformation;
    protected TabPanel TabPanel1;
    protected HtmlGenericControl deviceDetails_CellularInformation;
    protected TabPanel TabPanel3;
    protected HtmlGenericControl deviceDetails_InstalledApplications;
    protected TabPanel TabPanel2;
    protected HtmlGenericControl deviceDetails_RecentUsers;
    protected TabContainer DeviceDetailsTabContainer;
    protected TabPanel TabPanelRootDeviceDetails;
    protected HtmlGenericControl detailPopupInnerDiv_SystemDetails;
    protected HtmlGenericControl detailPopupInnerDiv_Hardware;
    protected HtmlGenericControl detailPopupInnerDiv_Network;
    protected HtmlGenericControl detailPopupInnerDiv_Storage;
    protected HtmlGenericControl detailPopupInnerDiv_Apps;
    protected TabContainer SystemDetailsTabContainer;
    protected TabPanel TabPanelRootSystemDetails;
    protected TabContainer AssetTotalInfoContainer;
    /// <summary>
    /// HyperLink navigates on the client without posting back, so setting its NavigateUrl on the
    /// server only changes where the next click goes; no server event follows the click.
    /// </summary>
    protected HyperLink RemoteDesktopIcon;
    protected HyperLink RemoteConsoleIcon;
    protected Label lblRemoteIconsDisabled;
    protected Panel PanelRemoteControlIcons;
    protected Button btnApplyAsset;
    protected Button btnCloseAddEditPanel;
    protected Button btnRemoveAsset;
    /// <summary>
    /// mpeSaving pairs with btnHdnSaving and PanelSaving. Because the popup is an extender, any
    /// server-side Show or Hide only reaches the browser when upSaving re-renders.
    /// </summary>
    protected ModalPopupExtender mpeSaving;
    protected Button btnHdnSaving;
    protected Panel PanelSaving;
    protected UpdatePanel upSaving;
    protected ModalPopupExtender ModalPopup_AddAssetField;
    protected Button btnHdn2;
    protected HiddenField hdnWhichAssetField;
    protected Label lblAddValueText;
    protected Label lblNewFieldInvalidOrAlreadyExists;
    protected TextBox txtNewFieldValue;
    protected UpdatePanel upNewFieldValue;
    /// <summary>
    /// lbADUsers, btnADSearch and lblADWarning sit together in PanelActiveDirectorySearch. The
    /// ListBox only holds the items bound or added during a request, plus those restored from view
    /// state.
    /// </summary>
    protected ListBox lbADUsers;
    protected Button btnADSearch;
    protected Label lblADWarning;
    protected UpdatePanel upADLB;
    protected Panel PanelActiveDirectorySearch;
    protected Button btnApplyNewField;
    protected Button btnCancelNewField;
    protected UpdatePanel upControls;
    protected Panel PanelAddNewAssetField;
    protected UpdatePanel UpdatePanel_AddNewFieldEntry;
    protected ModalPopupExtender ModalPopup_PanelDeptBreakdown;
    protected Button btnHdn3;
    protected Panel DeptBreakdown_Container;
    protected Panel PanelDeptBreakdown;
    protected UpdatePanel UpdatePanel_PanelDeptBreakdown;
    protected ModalPopupExtender ModalPopup_PanelErrorMessage;
    protected Button btnHdn4;
    protected Label lblErrorMsg;
    protected Label lblErrorMsgFieldName;
    /// <summary>
    /// A BulletedList renders one list item for each entry in its Items collection. Entries added
    /// on the server stay across postbacks through view state unless Items is cleared first, so
    /// error lists can grow if they are refilled without clearing.
    /// </summary>
    protected BulletedList ulErrorList;
    protected Button btnErrorOk;
    protected Panel PanelErrorMessage;
    protected UpdatePanel UpdatePanel_PanelErrorMessage;
    /// <summary>
    /// PanelAddEditAsset is a plain Panel, so it only controls layout and visibility. Showing it as
    /// a popup depends on ModalPopupExtender_PanelAddEditAsset, and refreshing it depends on
    /// UpdatePanel_PanelAddEditAsset.
    /// </summary>
    protected Panel PanelAddEditAsset;
    protected UpdatePanel UpdatePanel_PanelAddEditAsset;
    protected SqlDataSource SqlDS_ddlSiteFilter;
    /// <summary>
    /// HtmlInputHidden is the HTML-control form of a hidden input, with its content in the Value
    /// property as a string. Client script may rewrite that value before a postback, so it must be
    /// split and checked before it is used to order columns.
    /// </summary>
    protected HtmlInputHidden hdncolumnorder;
}
