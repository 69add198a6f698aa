/*
 * Holds the server-side state of a Web Forms page class, Ticketing: dashboard date bounds, a list
 * of dashboard widgets, a list of filter widgets shared by the whole application, and typed
 * references to the page's controls. ASP.NET creates a new Ticketing object for each request, so
 * the instance fields start again from their initializers on every postback. The static field is
 * the exception: it persists across requests and users for the life of the application domain.
 * ASP.NET assigns the control fields once it has built the control tree from the page markup,
 * matching each field to the control with the same ID. Code that runs before that point sees them
 * as null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;

/// <summary>
/// tickets.aspx.cs - Ticket System backend code
/// </summary>


public partial class Ticketing : System.Web.UI.Page
{
    /// <summary>
    /// Starts empty on every request because the page object is rebuilt per request. Widgets added
    /// here are lost when the response is sent unless they are rebuilt on the next postback or kept
    /// elsewhere, such as view state or session. The element type is written with its full
    /// namespace because no using directive imports GarlaVoDashboard.
    /// </summary>
    List<GarlaVoDashboard.Dashboard.DashboardWidget> lstWidgets = new List<GarlaVoDashboard.Dashboard.DashboardWidget>();        // List of widgets for dashboard
    /// <summary>
    /// The condition compares DateTime.MinValue with its own Date part. MinValue is midnight on 1
    /// January of year 1, so the two are equal and the field takes DateTime.MinValue, the earliest
    /// instant a DateTime can hold. It acts as an open lower bound until something narrower is
    /// assigned.
    /// </summary>
    DateTime dashboardStart = (DateTime.MinValue.Date == DateTime.MinValue ? DateTime.MinValue : DateTime.MinValue.AddDays(1));
    /// <summary>
    /// Evaluated from the server's local clock when the page object is constructed, so it moves
    /// forward with each request. Traced for a current date D: D at midnight plus one day is D+1
    /// 00:00:00. Minus one tick gives D 23:59:59.9999999. Adding 23 hours gives D+1
    /// 22:59:59.9999999, adding 59 minutes gives D+1 23:58:59.9999999, and adding 59 seconds ends
    /// at D+1 23:59:58.9999999. The bound therefore reaches almost to the end of the day after
    /// today.
    /// </summary>
    DateTime dashboardEnd = DateTime.Now.Date.AddDays(1).AddTicks(-1).AddHours(23).AddMinutes(59).AddSeconds(59);
    /// <summary>
    /// Has no initializer, so it is null on every request until assigned. Code that builds a path
    /// or URL from it must set it earlier in the same request, because instance fields are not
    /// carried across postbacks.
    /// </summary>
    string logoPath;
    /// <summary>
    /// Static, so a single list is shared by every request and every user in the application domain
    /// and outlives any one page object, unlike the fields above. It has no initializer and stays
    /// null until some code assigns it. Anything stored in it while serving one user's request is
    /// visible to every other request that reads it afterwards.
    /// </summary>
    private static List<GarlaVoFilter.Filter.FilterWidget> filterWidgets;

    #region Auto-generated Fields
    /// <summary>
    /// Each control field is protected so that the class ASP.NET generates from the page markup,
    /// which derives from this one, can assign it. Renaming a field without renaming the control's
    /// ID to match leaves the reference null. The global:: prefix makes each type name resolve from
    /// the root namespace, so a type named System or AjaxControlToolkit nested nearby cannot
    /// capture it.
    /// </summary>
    protected global::System.Web.UI.WebControls.Literal Literal1;
    protected global::System.Web.UI.WebControls.Label DateDeleteOnlyString;
    /// <summary>
    /// A HiddenField value makes a round trip through the browser as a string in a hidden input.
    /// Server code has to parse it, must handle an empty or malformed value, and cannot assume the
    /// value is what the server last wrote, since the browser supplies it on each postback.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnIsMobile;
    /// <summary>
    /// An ImageButton posts back with the click coordinates in ImageClickEventArgs. Like a Button,
    /// it triggers page validation unless its CausesValidation property is false, so validators on
    /// the page can block its handler's work when Page.IsValid is checked.
    /// </summary>
    protected global::System.Web.UI.WebControls.ImageButton ImageButton2;
    protected global::System.Web.UI.WebControls.Label Label75;
    protected global::System.Web.UI.WebControls.HiddenField hdnFilterNameID;
    protected global::System.Web.UI.WebControls.PlaceHolder userFilters;
    protected global::System.Web.UI.WebControls.Button btnShowUserFilter;
    /// <summary>
    /// An UpdatePanel marks a region that an asynchronous postback can refresh without reloading
    /// the page. When its UpdateMode is Conditional, a server-side change to a control inside it
    /// reaches the browser only if that panel is part of the refresh, for example because it
    /// triggered the postback or because its Update method is called.
    /// </summary>
    protected global::System.Web.UI.UpdatePanel upAssetFilter_UserFilters;
    /// <summary>
    /// TextBox.Text is read back from the posted form on every postback and holds whatever the user
    /// typed, including empty or whitespace-only text. Handlers therefore trim and check the value
    /// before using it as a name or key.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox txtFilterName;
    protected global::System.Web.UI.WebControls.Button btnSaveFilter;
    protected global::System.Web.UI.WebControls.Button btnDeleteFilter;
    protected global::System.Web.UI.WebControls.Button btnResetFilter;
    protected global::System.Web.UI.UpdatePanel upFilterSave;
    protected global::System.Web.UI.UpdatePanel upFilterDelete;
    protected global::System.Web.UI.UpdatePanel upAssetFilterReset;
    protected global::System.Web.UI.WebControls.Label lblFilterNameWarning;
    protected global::System.Web.UI.UpdatePanel upFilterNameWarning;
    protected global::System.Web.UI.WebControls.PlaceHolder treeviewFilter;
    protected global::System.Web.UI.WebControls.Button btnFilterAssets;
    protected global::System.Web.UI.WebControls.Panel panelTreeViewFilter;
    protected global::System.Web.UI.UpdatePanel upAssetFilter;
    protected global::System.Web.UI.WebControls.Button hdnBtnGenerateDashboard;
    protected global::System.Web.UI.WebControls.HiddenField hdnCalStart;
    protected global::System.Web.UI.WebControls.HiddenField hdnCalEnd;
    protected global::System.Web.UI.WebControls.Image btnEditDashboard;
    protected global::System.Web.UI.WebControls.Button btnExportDashboard;
    protected global::System.Web.UI.WebControls.Label Label23;
    protected global::System.Web.UI.WebControls.TextBox txtDashboardStart;
    /// <summary>
    /// A CalendarExtender attaches a pop-up calendar to a target TextBox. The chosen date is
    /// written into that TextBox as text in the extender's format, so server code receives a string
    /// that it must parse, allowing for empty or hand-edited input.
    /// </summary>
    protected global::AjaxControlToolkit.CalendarExtender calStart;
    protected global::System.Web.UI.WebControls.Label Label24;
    protected global::System.Web.UI.WebControls.TextBox txtDashboardEnd;
    protected global::AjaxControlToolkit.CalendarExtender calEnd;
    /// <summary>
    /// A WebControls Button raises Click on the server after a full or asynchronous postback. It
    /// also runs validation for its ValidationGroup unless CausesValidation is false, which is why
    /// handlers that depend on valid input check Page.IsValid first.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnCalendarDates;
    protected global::System.Web.UI.WebControls.Label lblDateError;
    protected global::System.Web.UI.WebControls.Label lblDateError2;
    /// <summary>
    /// An HtmlButton is an HtmlControls type that renders a button element and raises ServerClick
    /// on the server. It differs from the WebControls Button fields, which raise Click and expose
    /// properties such as CommandName and ValidationGroup.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlButton btnCloseDashboard;
    protected global::System.Web.UI.WebControls.Button hdnBtnCloseDashboard;
    protected global::System.Web.UI.WebControls.Label lblDashboardFilterString;
    protected global::System.Web.UI.UpdatePanel upPanelDashboardDates;
    protected global::System.Web.UI.WebControls.Panel panelDashboardDates;
    protected global::System.Web.UI.WebControls.Label Label25;
    /// <summary>
    /// A DropDownList's SelectedValue is the Value string of the selected item, and its items
    /// survive postbacks through view state. Rebinding the list on a postback before reading the
    /// selection would replace the items and reset the user's choice to the first entry.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddlDashboardWidgets;
    protected global::System.Web.UI.WebControls.ImageButton ImageButton1;
    protected global::System.Web.UI.WebControls.Label lblAddWidgetWarning;
    protected global::System.Web.UI.UpdatePanel upAddWidget;
    protected global::System.Web.UI.WebControls.Panel panelAddWidget;
    protected global::System.Web.UI.WebControls.PlaceHolder dashboardMain;
    protected global::System.Web.UI.UpdatePanel upDashboardDisplayPanel;
    protected global::System.Web.UI.WebControls.PlaceHolder dashboardUserControl;
    protected global::System.Web.UI.WebControls.HiddenField hdnWidgetID;
    protected global::System.Web.UI.WebControls.HiddenField hdnRemoveWidgetID;
    protected global::System.Web.UI.WebControls.HiddenField hdnNextWidgetID;
    protected global::System.Web.UI.WebControls.HiddenField hdnchartdisplaywidth;
    protected global::System.Web.UI.UpdatePanel upDashboard;
    protected global::System.Web.UI.WebControls.Button btnExpandChart;
    protected global::System.Web.UI.WebControls.Button btnRemoveWidget;
    protected global::System.Web.UI.UpdatePanel UpdatePanel8;
    protected global::System.Web.UI.WebControls.ImageButton btnToggleFilter;
    protected global::System.Web.UI.WebControls.ImageButton btnNewTicket;
    protected global::System.Web.UI.WebControls.TextBox txtAssetNameFilter;
    protected global::System.Web.UI.WebControls.Button btnApplyNameFilter;
    protected global::System.Web.UI.WebControls.ImageButton btnCreateTicket;
    protected global::System.Web.UI.WebControls.Button hdnBtnCreateTicket;
    protected global::System.Web.UI.WebControls.ImageButton btnCloseTickets;
    protected global::System.Web.UI.WebControls.ImageButton btnExportTickets;
    protected global::System.Web.UI.WebControls.ImageButton btnGenerateDashboard;
    protected global::System.Web.UI.WebControls.ImageButton btnUpdateTickets;
    protected global::System.Web.UI.WebControls.ImageButton btnSettings;
    protected global::System.Web.UI.WebControls.ImageButton btnDeleteSelectedTickets;
    /// <summary>
    /// A ConfirmButtonExtender shows a browser confirm dialog before its target button posts back.
    /// Choosing cancel stops the postback in the browser, so the button's server handler runs only
    /// after the user has agreed.
    /// </summary>
    protected global::AjaxControlToolkit.ConfirmButtonExtender ConfirmButtonExtender2;
    protected global::System.Web.UI.WebControls.Panel panelDeleteTickets;
    protected global::System.Web.UI.UpdatePanel upActionBar;
    protected global::System.Web.UI.WebControls.Button hdnBtnSettings;
    protected global::System.Web.UI.HtmlControls.HtmlButton btnCloseSettings;
    protected global::System.Web.UI.WebControls.Label Label26;
    protected global::System.Web.UI.WebControls.Label Label27;
    /// <summary>
    /// A ListBox can hold several selected items when its SelectionMode is Multiple. SelectedValue
    /// then returns only the first selected item, so collecting every choice means walking Items
    /// and checking each item's Selected flag.
    /// </summary>
    protected global::System.Web.UI.WebControls.ListBox lstAvailableColumns;
    protected global::System.Web.UI.UpdatePanel upListAvail;
    protected global::System.Web.UI.WebControls.Button btnAddUserColumn;
    protected global::System.Web.UI.WebControls.Button btnRemoveUserColumn;
    protected global::System.Web.UI.UpdatePanel upAddRemoveButtons;
    protected global::System.Web.UI.WebControls.Label Label28;
    protected global::System.Web.UI.WebControls.ListBox lstUserColumns;
    protected global::System.Web.UI.UpdatePanel upUserColumns;
    protected global::System.Web.UI.WebControls.Button btnMoveUp;
    protected global::System.Web.UI.WebControls.Button btnMoveDown;
    protected global::System.Web.UI.UpdatePanel upUpDownButtons;
    protected global::System.Web.UI.WebControls.Label lblDefaultSortField;
    protected global::System.Web.UI.WebControls.DropDownList ddlDefaultSortField;
    protected global::System.Web.UI.WebControls.DropDownList ddlDefaultSortOrder;
    protected global::System.Web.UI.UpdatePanel upDefaultSortField;
    protected global::System.Web.UI.WebControls.Label Label17;
    protected global::System.Web.UI.WebControls.DropDownList ddlDefaultFilters;
    protected global::System.Web.UI.UpdatePanel upDefaultFilter;
    protected global::System.Web.UI.WebControls.Label Label31;
    protected global::System.Web.UI.WebControls.DropDownList ddlDefaultTicketsPerPage;
    protected global::System.Web.UI.UpdatePanel upDefaultTicketsPerPage;
    protected global::System.Web.UI.WebControls.DropDownList ddlDefaultTicketTab;
    protected global::System.Web.UI.UpdatePanel upDefaultTicketEditTab;
    /// <summary>
    /// CheckBox.Checked is restored from the posted form on each postback. An unchecked box sends
    /// nothing in the form, and ASP.NET reads that absence as false.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox cbCollapseChildTickets;
    protected global::System.Web.UI.UpdatePanel upCollapseChildTickets;
    protected global::System.Web.UI.UpdatePanel upSettings;
    protected global::System.Web.UI.WebControls.Label Label29;
    protected global::System.Web.UI.WebControls.Label lblAssetsShowing;
    protected global::System.Web.UI.WebControls.Label lblAssetCount;
    protected global::System.Web.UI.UpdatePanel upAssetCount;
    protected global::System.Web.UI.WebControls.Label lblfilterString;
    protected global::System.Web.UI.UpdatePanel upFilterString;
    protected global::System.Web.UI.WebControls.Label Label30;
    protected global::System.Web.UI.WebControls.DropDownList ddlLimit;
    protected global::System.Web.UI.UpdatePanel upAssetsPerPage;
    /// <summary>
    /// A Repeater renders its item template once per data item and adds no markup of its own. Its
    /// items exist on a postback only if it was data-bound before and view state recreates them, or
    /// if it is bound again during that request.
    /// </summary>
    protected global::System.Web.UI.WebControls.Repeater rptTicketList;
    protected global::System.Web.UI.WebControls.Button hdnBtnShowSystemDetails;
    protected global::System.Web.UI.WebControls.HiddenField windowwidth;
    /// <summary>
    /// A GridView renders bound rows as an HTML table. Paging, sorting and row commands arrive as
    /// server events that the page must handle, and the Rows collection is empty until DataBind
    /// runs or view state restores the rows.
    /// </summary>
    protected global::System.Web.UI.WebControls.GridView gvTicketsMain;
    protected global::System.Web.UI.WebControls.Panel panelExistingTickets;
    /// <summary>
    /// An HtmlGenericControl wraps any element declared with runat=server, such as a div, and gives
    /// server code access to its attributes and style without a dedicated control type.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl scrollarea;
    /// <summary>
    /// A Literal adds no wrapping element. In its default PassThrough mode it writes Text without
    /// HTML encoding, so text meant to appear as typed has to be passed through
    /// HttpUtility.HtmlEncode before it is assigned.
    /// </summary>
    protected global::System.Web.UI.WebControls.Literal gvTicketsMainPager;
    protected global::System.Web.UI.WebControls.HiddenField hdnPageIndex;
    protected global::System.Web.UI.UpdatePanel upTicketsMain;
    protected global::System.Web.UI.WebControls.Panel panelContent;
    protected global::System.Web.UI.WebControls.HiddenField hdnAssetID;
    protected global::System.Web.UI.WebControls.HiddenField hdnNewServiceTicket;
    protected global::System.Web.UI.WebControls.HiddenField hdnScrollAreaHeight;
    protected global::System.Web.UI.WebControls.Panel panelTickets;
    protected global::System.Web.UI.UpdatePanel upPanelTickets;
    protected global::System.Web.UI.WebControls.Button btnLoadTicket;
    protected global::System.Web.UI.WebControls.Button hdnBtnTicket_Cancel;
    protected global::System.Web.UI.WebControls.Button btnTicket_SaveTicket;
    protected global::System.Web.UI.WebControls.Button btnTicket_ReopenTicket;
    protected global::System.Web.UI.WebControls.ImageButton btnCloseTicket;
    protected global::System.Web.UI.WebControls.Button btnTicket_CloseTicket;
    protected global::System.Web.UI.WebControls.Button btnResearch;
    protected global::System.Web.UI.WebControls.Button btnPrintTicket;
    protected global::System.Web.UI.WebControls.Button btnTicket_DeleteTicket;
    protected global::AjaxControlToolkit.ConfirmButtonExtender ConfirmButtonExtender1;
    protected global::System.Web.UI.HtmlControls.HtmlButton btnTicket_Cancel;
    protected global::System.Web.UI.WebControls.Button hdnBtnSavingTicket;
    /// <summary>
    /// A ModalPopupExtender shows the panel named by its PopupControlID over the page when its
    /// target control is clicked. Server code can also call Show or Hide during a postback, but the
    /// change appears in the browser only if the response refreshes the UpdatePanel that contains
    /// the extender.
    /// </summary>
    protected global::AjaxControlToolkit.ModalPopupExtender mpeSavingTickets;
    protected global::System.Web.UI.WebControls.Panel panelSavingTicket;
    protected global::AjaxControlToolkit.ModalPopupExtender mpeClosingTickets;
    protected global::System.Web.UI.WebControls.Button btnHdn2;
    protected global::System.Web.UI.WebControls.Label lblCloseTicketsWarn;
    protected global::System.Web.UI.WebControls.Label lblChildTicketsOpen;
    protected global::System.Web.UI.WebControls.Button btnHDNClosingTicketOk;
    protected global::System.Web.UI.WebControls.Button btnClosingTicketOk;
    protected global::System.Web.UI.WebControls.Button btnClosingTicketCancel;
    protected global::System.Web.UI.WebControls.Panel panelClosingTicket;
    protected global::AjaxControlToolkit.ModalPopupExtender mpeReopeningTickets;
    protected global::System.Web.UI.WebControls.Button btnHdn3;
    protected global::System.Web.UI.WebControls.Label lblReopenTicketsWarn;
    protected global::System.Web.UI.WebControls.Button btnReopeningTicketOk;
    protected global::System.Web.UI.WebControls.Button btnReopeningTicketCancel;
    protected global::System.Web.UI.WebControls.Panel panelReopeningTicket;
    protected global::System.Web.UI.UpdatePanel upCloseTixMpe;
    protected global::System.Web.UI.WebControls.Panel panelTicketToolbar;
    protected global::System.Web.UI.UpdatePanel upPanelTicketToolbar;
    protected global::System.Web.UI.WebControls.Label lblTicketID;
    protected global::System.Web.UI.WebControls.HiddenField hdnTicketID;
    protected global::System.Web.UI.WebControls.Label lblSiteLocationName;
    protected global::System.Web.UI.WebControls.Label lblSiteName;
    protected global::System.Web.UI.WebControls.Label lblLocationName;
    protected global::System.Web.UI.WebControls.Label label2;
    protected global::System.Web.UI.WebControls.DropDownList ddlTicket_Sites;
    /// <summary>
    /// A SqlDataSource runs the connection string, commands and parameters declared for it in
    /// markup whenever a control bound to it requests data. Changing what it returns therefore
    /// means editing those declarations rather than this class.
    /// </summary>
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDS_FetchSitesForUser;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.DropDownList ddlTicket_Location;
    protected global::System.Web.UI.UpdatePanel UpdatePanel1;
    protected global::System.Web.UI.WebControls.Label lblRoomNumber;
    protected global::System.Web.UI.WebControls.TextBox txtRoomNumber;
    protected global::System.Web.UI.UpdatePanel upRoomNum;
    protected global::System.Web.UI.WebControls.Label lblCustomerInfo;
    protected global::System.Web.UI.WebControls.Label lblCustomerName;
    protected global::System.Web.UI.WebControls.Label lblCustomerEmail;
    protected global::System.Web.UI.WebControls.Label lblCustomerPhone;
    protected global::System.Web.UI.WebControls.Label Label43;
    protected global::System.Web.UI.WebControls.TextBox txtCustName;
    protected global::System.Web.UI.WebControls.Button btnSearchName;
    protected global::System.Web.UI.WebControls.Label Label36;
    protected global::System.Web.UI.WebControls.TextBox txtCustPhone;
    protected global::System.Web.UI.WebControls.Label Label40;
    protected global::System.Web.UI.WebControls.TextBox txtCustWinLogin;
    protected global::System.Web.UI.WebControls.Label Label41;
    protected global::System.Web.UI.WebControls.TextBox txtCustEmail;
    protected global::System.Web.UI.WebControls.CheckBox cbAlertCustomerEmail;
    /// <summary>
    /// A CustomValidator runs the client function and the ServerValidate handler configured for it.
    /// On the server its result is folded into Page.IsValid, and that flag is what protects the
    /// save logic, because client-side checks can be bypassed.
    /// </summary>
    protected global::System.Web.UI.WebControls.CustomValidator CustomValidator1;
    protected global::System.Web.UI.WebControls.Label Label42;
    protected global::System.Web.UI.WebControls.Label lblReporterName;
    protected global::System.Web.UI.WebControls.Label lblReporterEmail;
    protected global::System.Web.UI.WebControls.Label lblReporterPhone;
    protected global::System.Web.UI.WebControls.Panel pnReporter;
    /// <summary>
    /// A ListView renders an item template per data row and can switch rows into edit or insert
    /// templates. Like the GridView fields, it has no items until data is bound or view state
    /// restores them.
    /// </summary>
    protected global::System.Web.UI.WebControls.ListView lstCustomerHistory;
    protected global::System.Web.UI.UpdatePanel pnCustFields;
    protected global::System.Web.UI.WebControls.Label Label11;
    protected global::System.Web.UI.WebControls.Label lblStatus;
    protected global::System.Web.UI.WebControls.Label lblPriority;
    protected global::System.Web.UI.WebControls.Label lblEventAreaDef;
    protected global::System.Web.UI.WebControls.Label lblSummary;
    protected global::System.Web.UI.WebControls.Label lblRequired;
    protected global::System.Web.UI.WebControls.DropDownList ddlTicket_EventType;
    /// <summary>
    /// A CompareValidator checks its control against a fixed value or another control, using the
    /// type and operator set for it. It treats empty input as valid, so a field that must be filled
    /// in also needs a RequiredFieldValidator.
    /// </summary>
    protected global::System.Web.UI.WebControls.CompareValidator CompareValidator1;
    protected global::System.Web.UI.UpdatePanel upNewEvent;
    protected global::System.Web.UI.WebControls.DropDownList ddlTicketEventArea;
    protected global::System.Web.UI.UpdatePanel upEventArea;
    protected global::System.Web.UI.WebControls.DropDownList ddlTicketEventDefinition;
    protected global::System.Web.UI.UpdatePanel upEventDefinition;
    protected global::System.Web.UI.WebControls.PlaceHolder plChecklist;
    protected global::System.Web.UI.WebControls.HiddenField hdnChecklistData;
    protected global::System.Web.UI.WebControls.HiddenField hdnChecklistID;
    protected global::System.Web.UI.UpdatePanel upEventChecklist;
    protected global::System.Web.UI.WebControls.Label Label12;
    /// <summary>
    /// A RequiredFieldValidator fails when the trimmed input equals its InitialValue, which is an
    /// empty string by default. For a DropDownList that begins with a placeholder item,
    /// InitialValue has to match that item's value for the check to catch it.
    /// </summary>
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
    protected global::System.Web.UI.WebControls.TextBox txtTicket_Summary;
    protected global::System.Web.UI.UpdatePanel upTicketSummary;
    protected global::System.Web.UI.WebControls.Label Label37;
    protected global::System.Web.UI.WebControls.HiddenField hdnEST;
    protected global::System.Web.UI.WebControls.TextBox txtTicket_EstCompletionDate;
    protected global::System.Web.UI.WebControls.Image DateImg;
    protected global::AjaxControlToolkit.CalendarExtender CalendarExtenderTicket;
    protected global::System.Web.UI.UpdatePanel UpdatePanel5;
    protected global::System.Web.UI.WebControls.Label Label69;
    protected global::System.Web.UI.WebControls.DropDownList ddlTicket_Priority;
    protected global::System.Web.UI.UpdatePanel upTicketPriority;
    protected global::System.Web.UI.WebControls.Literal litTicketStatus;
    protected global::System.Web.UI.WebControls.PlaceHolder plCustomControls;
    protected global::System.Web.UI.UpdatePanel upCustomFields;
    protected global::System.Web.UI.WebControls.Label lblUsersAssigned;
    protected global::System.Web.UI.WebControls.Label Label5;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
    protected global::System.Web.UI.WebControls.Label lblAssignedTechs;
    protected global::System.Web.UI.UpdatePanel upAssignedTechsLabel;
    protected global::System.Web.UI.WebControls.ListBox lbTicket_Users;
    protected global::System.Web.UI.UpdatePanel updtpnlTicketUsers;
    protected global::System.Web.UI.WebControls.Label lblDistributionList;
    protected global::System.Web.UI.WebControls.TextBox txtAddlEmail;
    protected global::System.Web.UI.WebControls.Button btnSearchForCustomer;
    protected global::System.Web.UI.WebControls.Button btnAddEmailToDistributionList;
    protected global::System.Web.UI.WebControls.Label hdnLblInvalidEmail;
    protected global::System.Web.UI.WebControls.Label hdnLblItemExists;
    protected global::System.Web.UI.WebControls.ListBox lbDistributionList;
    protected global::System.Web.UI.WebControls.Button btnRemoveEmails;
    protected global::System.Web.UI.WebControls.Label hdnLblItemNotSelected;
    protected global::System.Web.UI.WebControls.Label lblAddlEmails;
    protected global::System.Web.UI.UpdatePanel upAddlEmails;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label lblAsset;
    protected global::System.Web.UI.WebControls.ListBox lbTicket_AssociatedAssets;
    protected global::System.Web.UI.WebControls.Button btnClearSelection;
    protected global::System.Web.UI.UpdatePanel upAssociatedAssetsListbox;
    protected global::System.Web.UI.WebControls.CheckBox cbShowAllSystems;
    protected global::System.Web.UI.WebControls.CheckBox cbShowCustomerSystems;
    protected global::System.Web.UI.UpdatePanel upCbsForAssetsList;
    protected global::System.Web.UI.WebControls.Label Label38;
    protected global::System.Web.UI.WebControls.DropDownList ddlSearchAssetType;
    protected global::System.Web.UI.WebControls.TextBox txtSearchAsset;
    protected global::System.Web.UI.WebControls.Button btnSearchAsset;
    protected global::System.Web.UI.WebControls.Label lblNoAssetFound;
    protected global::System.Web.UI.UpdatePanel upSearchAsset;
    protected global::System.Web.UI.WebControls.PlaceHolder plSystemDetails;
    protected global::System.Web.UI.UpdatePanel upPlaceholder;
    protected global::System.Web.UI.WebControls.Label Label9;
    protected global::System.Web.UI.WebControls.TextBox txtTicket_AssetName;
    protected global::System.Web.UI.UpdatePanel upAssociatedAssetsName;
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.TextBox txtTicket_AssetNumber;
    protected global::System.Web.UI.UpdatePanel upAssociatedAssetsNumber;
    protected global::System.Web.UI.WebControls.Label Label32;
    protected global::System.Web.UI.WebControls.TextBox txtTicket_SerialNumber;
    protected global::System.Web.UI.UpdatePanel upAssoicatedAssetsSerialNumber;
    protected global::System.Web.UI.WebControls.Label Label7;
    protected global::System.Web.UI.WebControls.TextBox txtTicket_ServiceNotes;
    protected global::System.Web.UI.UpdatePanel upAssociatedAssetsServiceNotes;
    protected global::System.Web.UI.WebControls.Label Label33;
    protected global::System.Web.UI.WebControls.TextBox txtTicket_Location;
    protected global::System.Web.UI.UpdatePanel upAssociatedAssetsLocation;
    protected global::System.Web.UI.WebControls.Label Label6;
    protected global::System.Web.UI.WebControls.TextBox txtTicket_Description;
    protected global::System.Web.UI.UpdatePanel upAssociatedAssetsDescription;
    protected global::System.Web.UI.WebControls.Label Label8;
    protected global::System.Web.UI.WebControls.TextBox txtTicket_AssetNotes;
    protected global::System.Web.UI.UpdatePanel upAssociatedAssetsNotes;
    protected global::System.Web.UI.WebControls.Label Label10;
    protected global::System.Web.UI.WebControls.TextBox txtTicket_AssetIP;
    protected global::System.Web.UI.UpdatePanel upAssociatedAssetsIP;
    protected global::System.Web.UI.WebControls.Label Label18;
    protected global::System.Web.UI.WebControls.TextBox txtTicket_Owner;
    protected global::System.Web.UI.UpdatePanel upAssociatedAssetsOwner;
    protected global::System.Web.UI.WebControls.Label Label39;
    protected global::System.Web.UI.WebControls.TextBox txtTicket_FinanceNotes;
    protected global::System.Web.UI.UpdatePanel upAssociatedFinanceNotes;
    protected global::System.Web.UI.WebControls.ListView lstAssetHistory;
    protected global::System.Web.UI.WebControls.Literal litPolicyDetails;
    protected global::System.Web.UI.UpdatePanel upInsurancePolicy;
    protected global::System.Web.UI.WebControls.Button hdnBtnCustomerNameSearch;
    protected global::AjaxControlToolkit.ModalPopupExtender mpeCustomerNameSearch;
    protected global::System.Web.UI.WebControls.ListBox lbCustomerNameMatches;
    protected global::System.Web.UI.UpdatePanel upSearchListResult;
    protected global::System.Web.UI.WebControls.Button btnPreviousTicketCancel;
    protected global::System.Web.UI.WebControls.Panel panelCustomerNameSearch;
    protected global::System.Web.UI.WebControls.Button hdnBtnCustomerSearch;
    protected global::AjaxControlToolkit.ModalPopupExtender mpeCustomerSearch;
    protected global::System.Web.UI.WebControls.ListBox lbCustomerMatches;
    protected global::System.Web.UI.WebControls.Button btnTicketCancel;
    protected global::System.Web.UI.WebControls.Panel panelCustomerSearch;
    /// <summary>
    /// A TabContainer records the visible tab in ActiveTabIndex, and each TabPanel holds one tab's
    /// content. All tabs are rendered into the page at once and only the active one is shown, so
    /// switching tabs in the browser needs no postback.
    /// </summary>
    protected global::AjaxControlToolkit.TabPanel TabPanel1;
    protected global::System.Web.UI.WebControls.HiddenField hdnNumComments;
    protected global::System.Web.UI.WebControls.Label Label14;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
    protected global::System.Web.UI.WebControls.TextBox txtTicket_NewComment;
    protected global::System.Web.UI.WebControls.HiddenField hdnCommentID;
    protected global::System.Web.UI.WebControls.DropDownList ddlCannedtext;
    protected global::System.Web.UI.WebControls.Button btnAddCT;
    protected global::AjaxControlToolkit.ModalPopupExtender mpeAddCT;
    protected global::System.Web.UI.WebControls.Label Label13;
    protected global::System.Web.UI.WebControls.DropDownList ddlUserCT;
    protected global::System.Web.UI.WebControls.Label Label19;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator4;
    protected global::System.Web.UI.WebControls.TextBox txtResponse;
    protected global::System.Web.UI.WebControls.Label Label34;
    protected global::System.Web.UI.WebControls.TextBox txtDescription;
    protected global::System.Web.UI.WebControls.Label Label35;
    protected global::System.Web.UI.WebControls.DropDownList ddlEventList;
    protected global::System.Web.UI.WebControls.Button btnAddCannedResponse;
    protected global::System.Web.UI.WebControls.Button btnDeleteCannedResponse;
    protected global::System.Web.UI.WebControls.Button btnCancelCT;
    protected global::System.Web.UI.WebControls.Panel panelCT;
    protected global::System.Web.UI.UpdatePanel upAddCT;
    protected global::System.Web.UI.WebControls.Label Label15;
    protected global::System.Web.UI.WebControls.TextBox txtTicket_ActualTimeSpent;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator5;
    protected global::System.Web.UI.WebControls.CheckBox cbPublicComment;
    protected global::System.Web.UI.WebControls.Button btnTicket_ApplyNewComment;
    /// <summary>
    /// A RangeValidator checks that the text parses as its Type and lies between MinimumValue and
    /// MaximumValue, with both ends included. Like CompareValidator it accepts empty input, so a
    /// required number needs a RequiredFieldValidator as well.
    /// </summary>
    protected global::System.Web.UI.WebControls.RangeValidator RangeValidator1;
    protected global::System.Web.UI.WebControls.Button hdnBtnSavingComments;
    protected global::AjaxControlToolkit.ModalPopupExtender mpeSavingComments;
    protected global::System.Web.UI.WebControls.Label Label20;
    protected global::System.Web.UI.WebControls.Panel panelSavingComment;
    protected global::System.Web.UI.UpdatePanel upNewComments;
    protected global::System.Web.UI.WebControls.CheckBox cbtogglesummary;
    protected global::System.Web.UI.WebControls.Literal litDescription;
    protected global::System.Web.UI.WebControls.Literal litEvents;
    protected global::System.Web.UI.WebControls.Literal litSummary;
    protected global::System.Web.UI.WebControls.Literal litChecklist;
    protected global::System.Web.UI.WebControls.Literal litCustomer;
    protected global::System.Web.UI.WebControls.CheckBox cbShowAllActivity;
    protected global::System.Web.UI.WebControls.ListView Comments;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDS_GvTicket_PrevComments_old;
    protected global::System.Web.UI.WebControls.SqlDataSource SqlDS_GvTicket_PrevComments;
    protected global::System.Web.UI.UpdatePanel upActivity;
    protected global::System.Web.UI.WebControls.Panel Panel3;
    protected global::AjaxControlToolkit.TabPanel TabTicketComments;
    protected global::System.Web.UI.WebControls.Button btnAssociateParent;
    protected global::System.Web.UI.WebControls.Button btnHdnBtnForAssociateParent;
    protected global::System.Web.UI.WebControls.Button btnCreateChild;
    protected global::System.Web.UI.WebControls.Label lblParentTicketID;
    protected global::System.Web.UI.WebControls.TextBox txtParentTicketID;
    protected global::System.Web.UI.WebControls.Button btnRemoveParent;
    protected global::System.Web.UI.WebControls.Label lblParentTicket;
    protected global::System.Web.UI.WebControls.GridView grdTicketParent;
    protected global::System.Web.UI.WebControls.Label lblRelatedTickets;
    protected global::System.Web.UI.WebControls.GridView grdTicketRelatedTickets;
    protected global::AjaxControlToolkit.ModalPopupExtender mpeAssociateParent;
    protected global::System.Web.UI.WebControls.GridView grdParentTickets;
    protected global::System.Web.UI.UpdatePanel upPanelAssociateParent;
    protected global::System.Web.UI.WebControls.Button btnCancelParent;
    protected global::System.Web.UI.WebControls.Label lblAssociateParentError;
    protected global::System.Web.UI.WebControls.Panel panelAssociateParent;
    protected global::System.Web.UI.UpdatePanel upTabTicketParentChild;
    protected global::AjaxControlToolkit.TabPanel TabTicketParentChild;
    protected global::System.Web.UI.WebControls.GridView grdTicketHistory;
    protected global::System.Web.UI.UpdatePanel upTicketHistory;
    protected global::AjaxControlToolkit.TabPanel TabTicketHistory;
    protected global::System.Web.UI.WebControls.HiddenField hdnNumAttachments;
    protected global::System.Web.UI.WebControls.Panel pnUploadAttachment;
    protected global::System.Web.UI.WebControls.Button btnUpdateTixAttachGridview;
    protected global::System.Web.UI.WebControls.Literal litAttachmentGrid;
    protected global::System.Web.UI.WebControls.HiddenField hdnFileName;
    protected global::System.Web.UI.WebControls.Button btnDeleteAttachment;
    protected global::System.Web.UI.UpdatePanel upTicketAttachments;
    protected global::System.Web.UI.WebControls.Panel panelTicketAttachments;
    protected global::AjaxControlToolkit.TabPanel TabTicketAttachments;
    protected global::AjaxControlToolkit.TabContainer TabContainer1;
    protected global::System.Web.UI.UpdatePanel upTabContainer;
    protected global::System.Web.UI.WebControls.Button hdnBtnValidationSummary;
    protected global::AjaxControlToolkit.ModalPopupExtender mpeSaveTicketsError;
    /// <summary>
    /// A ValidationSummary lists the ErrorMessage of each failing validator in its ValidationGroup.
    /// It can show the list inline or in a message box, both in the browser and after server-side
    /// validation has run.
    /// </summary>
    protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
    protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary2;
    protected global::System.Web.UI.WebControls.Button btnValidationErrorOK;
    protected global::System.Web.UI.WebControls.Panel panelSaveTicketError;
    protected global::System.Web.UI.UpdatePanel upSaveTicketError;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.UpdatePanel panelCreateEditTicket;
    protected global::System.Web.UI.WebControls.Literal detailPopupTitleTd;
    protected global::System.Web.UI.WebControls.Label Label16;
    /// <summary>
    /// A HyperLink renders an anchor whose NavigateUrl is set from markup or code. Clicking it
    /// navigates in the browser and raises no server event, and it renders without a link when
    /// NavigateUrl is empty.
    /// </summary>
    protected global::System.Web.UI.WebControls.HyperLink RemoteDesktopIcon;
    protected global::System.Web.UI.WebControls.HyperLink RemoteConsoleIcon;
    protected global::System.Web.UI.WebControls.Label lblRemoteIconsDisabled;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl detailPopupInnerDiv_SystemDetails;
    protected global::AjaxControlToolkit.TabPanel TabPanel2;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl detailPopupInnerDiv_Hardware;
    protected global::AjaxControlToolkit.TabPanel TabPanel3;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl detailPopupInnerDiv_Network;
    protected global::AjaxControlToolkit.TabPanel TabPanel4;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl detailPopupInnerDiv_Storage;
    protected global::AjaxControlToolkit.TabPanel TabPanel5;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl detailPopupInnerDiv_Apps;
    protected global::AjaxControlToolkit.TabPanel TabPanel6;
    protected global::AjaxControlToolkit.TabContainer SystemDetailsTabContainer;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl deviceDetails_DeviceInformation;
    protected global::AjaxControlToolkit.TabPanel TabPanel7;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl deviceDetails_CellularInformation;
    protected global::AjaxControlToolkit.TabPanel TabPanel8;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl deviceDetails_InstalledApplications;
    protected global::AjaxControlToolkit.TabPanel TabPanel9;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl deviceDetails_RecentUsers;
    protected global::AjaxControlToolkit.TabPanel TabPanel10;
    protected global::AjaxControlToolkit.TabContainer DeviceDetailsTabContainer;
    /// <summary>
    /// A Panel renders as a div. Setting Visible to false on the server leaves the panel and all
    /// its child controls out of the output entirely, while hiding it through CSS keeps them in the
    /// page for client script to find.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel detailPopupPanel;
    protected global::System.Web.UI.UpdatePanel detailPopupUpdatePanel;
    protected global::System.Web.UI.WebControls.Panel panelSystemDetails;
    protected global::System.Web.UI.WebControls.Button hdnBtnCloseTickets;
    protected global::AjaxControlToolkit.ModalPopupExtender mpeCloseTickets;
    protected global::System.Web.UI.WebControls.Label Label21;
    protected global::System.Web.UI.WebControls.TextBox txtCloseComment;
    protected global::System.Web.UI.WebControls.Label Label22;
    protected global::System.Web.UI.WebControls.CheckBox cbPublicCloseComment;
    protected global::System.Web.UI.WebControls.Button btnConfirmCloseTickets;
    protected global::System.Web.UI.WebControls.Button btnCancelConfirmCloseTickets;
    protected global::System.Web.UI.WebControls.Panel panelCloseTickets;
    protected global::System.Web.UI.UpdatePanel upConfirmCloseTickets;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator6;
    protected global::System.Web.UI.WebControls.ListBox lbUpdateTechnicians;
    protected global::System.Web.UI.WebControls.Button btnUpdateTicket;
    protected global::System.Web.UI.WebControls.HiddenField windowheight;
    protected global::System.Web.UI.WebControls.HiddenField hdnSavingText;
    /// <summary>
    /// An HtmlInputHidden is the HtmlControls counterpart of HiddenField. Its Value also returns
    /// from the browser as a string on each postback, so it needs the same parsing and checking
    /// before server code relies on it.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdncolumnorder;
    #endregion
}
