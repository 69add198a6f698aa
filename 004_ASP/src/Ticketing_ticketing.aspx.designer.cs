// Control fields of Ticketing_ticketing (the designer file the page had): the controls its code names,
// which the plain markup web/Ticketing/ticketing.aspx holds.
public partial class Ticketing_ticketing
{
    /// <summary>Cells of a row of gvTicketsMain: 0 expand / collapse, 1 the select box with the ticket id, 2 the ticket key, then the data columns of the list query (the customer name is its 19th).</summary>
    protected enum gvMainColIndex
    {
        Checkbox = 1,
        Fullname = 20
    }

    protected global::System.Web.UI.WebControls.Button btnDeleteSelectedTickets;
    protected global::System.Web.UI.WebControls.Button btnExportTickets;
    protected global::System.Web.UI.WebControls.Button btnGenerateDashboard;
    protected global::System.Web.UI.HtmlControls.HtmlButton btnMergeTickets;
    protected global::System.Web.UI.WebControls.Button btnUpdateTickets;
    protected global::System.Web.UI.WebControls.CheckBox cbCollapseChildTickets;
    protected global::System.Web.UI.WebControls.CheckBox cbPublicCloseComment;
    protected global::System.Web.UI.WebControls.DropDownList ddlDefaultFilters;
    protected global::System.Web.UI.WebControls.DropDownList ddlDefaultSortField;
    protected global::System.Web.UI.WebControls.DropDownList ddlDefaultSortOrder;
    protected global::System.Web.UI.WebControls.DropDownList ddlDefaultTicketTab;
    protected global::System.Web.UI.WebControls.DropDownList ddlDefaultTicketsPerPage;
    protected global::System.Web.UI.WebControls.DropDownList ddlItemsPerPage;
    protected global::System.Web.UI.WebControls.GridView gvTicketsMain;
    protected global::System.Web.UI.WebControls.HiddenField hdnFilterNameID;
    protected global::System.Web.UI.WebControls.HiddenField hdnIsMobile;
    protected global::System.Web.UI.WebControls.HiddenField hdnOU;
    protected global::System.Web.UI.WebControls.HiddenField hdnPageCount;
    protected global::System.Web.UI.WebControls.HiddenField hdnPageIndex;
    protected global::System.Web.UI.WebControls.HiddenField hdnSearch;
    protected global::System.Web.UI.WebControls.HiddenField hdnTicketID;
    protected global::System.Web.UI.WebControls.HiddenField hdnTotalRecords;
    protected global::System.Web.UI.WebControls.ListBox lbUpdateTechnicians;
    protected global::System.Web.UI.WebControls.Label lblChildTicketsOpen;
    protected global::System.Web.UI.WebControls.Label lblWarning;
    protected global::System.Web.UI.WebControls.Literal litFilterString;
    protected global::System.Web.UI.WebControls.Literal litNumAssets;
    protected global::System.Web.UI.WebControls.ListBox lstAvailableColumns;
    protected global::System.Web.UI.WebControls.ListBox lstUserColumns;
    protected global::System.Web.UI.WebControls.PlaceHolder pl_OrgUnits;
    protected global::System.Web.UI.WebControls.Repeater rptTicketList;
    protected global::System.Web.UI.WebControls.TextBox txtCloseComment;
    protected global::System.Web.UI.WebControls.TextBox txtDestinationTicket;
    protected global::System.Web.UI.WebControls.TextBox txtFilterName;
    protected global::System.Web.UI.UpdatePanel upCollapseChildTickets;
    protected global::System.Web.UI.UpdatePanel upConfirmCloseTickets;
    protected global::System.Web.UI.UpdatePanel upDefaultFilter;
    protected global::System.Web.UI.UpdatePanel upDefaultTicketEditTab;
    protected global::System.Web.UI.UpdatePanel upDefaultTicketsPerPage;
    protected global::System.Web.UI.UpdatePanel upFilterID;
    protected global::System.Web.UI.UpdatePanel upFilterSave;
    protected global::System.Web.UI.UpdatePanel upFilterString;
    protected global::System.Web.UI.UpdatePanel upOrgTree;
    protected global::System.Web.UI.UpdatePanel upSettings;
    protected global::System.Web.UI.UpdatePanel upTickets;
    protected global::System.Web.UI.UpdatePanel upTicketsPager;
    protected global::System.Web.UI.UpdatePanel upWarning;
}
