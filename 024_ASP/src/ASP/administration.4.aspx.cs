/*
 * Builds part of the administration page's control tree in code. It covers a tab whose content is
 * an update panel for applications, and a compliance-template area: a page-size list, a create
 * button, a paged and sortable grid fed by a SQL data source, a modal remove-confirmation dialog,
 * and the name and threshold inputs of an add/edit form. Each builder creates one control, applies
 * the page skin, sets its ID and properties, stores it in a page field and hooks its handlers.
 * Container builders call their child builders and add the results in markup order. Controls find
 * each other only through string IDs, so those strings must match the IDs set here.
 */
#pragma warning disable 1591

namespace ASP
{
    using ASP;
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    using Kent.Boogaart;
    using Kent.Boogaart.KBCsv;
    using System.Globalization;
    using System.Security.Cryptography;
    
    
    public partial class administration_aspx : global::Administration, System.Web.IHttpHandler
    {
        /// <summary>
        /// Creates the update panel for the application add/edit area and stores it in
        /// UpdatePanelAddEditApp. DebuggerNonUserCode makes the debugger step over this method and
        /// the other builders when Just My Code is on. The panel's content is built later:
        /// __BuildControl__control1150 is wrapped in a CompiledTemplateBuilder and runs only when
        /// the panel instantiates its template. Conditional mode re-renders the panel on a partial
        /// postback only when its own triggers or children cause the postback, or when Update is
        /// called on it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanelAddEditApp() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanelAddEditApp = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1150));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "UpdatePanelAddEditApp";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the add/edit update panel in a panel 99 percent wide with the dashboardTableHeader
        /// class. ApplyStyleSheetSkin runs before the explicit property assignments, so the values
        /// set here win over any style-sheet skin defaults for the same properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanelGvApps() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PanelGvApps = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PanelGvApps";
            @__ctrl.CssClass = "dashboardTableHeader";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99, System.Web.UI.WebControls.UnitType.Percentage);
            // Children are added through IParserAccessor.AddParsedSubObject, as the markup parser
            // would add them. The whitespace literals around the update panel keep the rendered
            // HTML laid out like the page source.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.UpdatePanel child;
            child = this.__BuildControlUpdatePanelAddEditApp();
            @__parser.AddParsedSubObject(child);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the tab's content container when the tab instantiates its template, putting
        /// PanelGvApps between whitespace literals. Each call rebuilds the panel and its update
        /// panel and reassigns the PanelGvApps and UpdatePanelAddEditApp fields to the newest
        /// instances.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1149(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Panel child;
            child = this.__BuildControlPanelGvApps();
            @__parser.AddParsedSubObject(child);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Builds the tab that holds the applications panel. It gets no ID and is stored in no
        /// field, so code finds it through the control tree rather than by name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControl__control1148() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1149));
            // The header text is read from the SMResources global resource key
            // AdminPageTab_ValuedApps for the current UI culture. Convert.ToString turns a null
            // object into an empty string, so a missing key gives a blank header rather than an
            // exception.
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPageTab_ValuedApps"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the page-size list, taken from the Admin_Compliance_NumPerPage resource
        /// key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label2";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_Compliance_NumPerPage"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Page-size choice of 5. Only Text is set, and a ListItem with no Value reports its Text
        /// as its Value, so the posted value is the string "5".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1169() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "5";
            return @__ctrl;
        }
        
        /// <summary>
        /// Page-size choice of 10. As with the other items, its Value is its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1170() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "10";
            return @__ctrl;
        }
        
        /// <summary>
        /// Page-size choice of 25, the largest offered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1171() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "25";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the page sizes in display order 5, 10, 25. A DropDownList selects its first item
        /// when nothing else is selected, so 5 is shown until the user picks another size.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1168(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1169();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control1170();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control1171();
            __ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Page-size list for the template grid. AutoPostBack makes the browser submit the form as
        /// soon as the selection changes. The server then raises SelectedIndexChanged into
        /// ddlGvTemplatesSize_SelectedIndexChanged, but only when the posted value differs from the
        /// selection saved in view state, so choosing the current size again raises nothing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlGvTemplatesSize() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlGvTemplatesSize = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlGvTemplatesSize";
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control1168(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlGvTemplatesSize_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Button that starts a new template. Its caption comes from
        /// Admin_Compliance_BtnNewTemplate, and a click posts back to btnCreateTemplate_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCreateTemplate() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCreateTemplate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCreateTemplate";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_Compliance_BtnNewTemplate"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnCreateTemplate_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Button that exists only to be the TargetControlID of modalPopup_AddEditTemplate. An
        /// extender needs a target control, and display:none, set right after the ID, keeps users
        /// from seeing or clicking this one, so the popup is not opened by a visible click on it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlhdnBtn2() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.hdnBtn2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hdnBtn2";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            return @__ctrl;
        }
        
        /// <summary>
        /// Connects the hidden hdnBtn2 to the AddEditTemplate element, which becomes the dialog,
        /// and makes btnTemplateCancel close it in the browser. These IDs are plain strings looked
        /// up when the page renders, so renaming any of those controls without changing the
        /// matching string here breaks the popup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlmodalPopup_AddEditTemplate() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.modalPopup_AddEditTemplate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "modalPopup_AddEditTemplate";
            // The dialog is re-centred whenever the browser window is resized.
            // modalPopupBackground is the class of the layer drawn behind the dialog, and
            // DropShadow adds a shadow under it.
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
            @__ctrl.BackgroundCssClass = "modalPopupBackground";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "hdnBtn2";
            @__ctrl.DropShadow = true;
            @__ctrl.CancelControlID = "btnTemplateCancel";
            @__ctrl.PopupControlID = "AddEditTemplate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Grid column bound to the Name column of the SELECT. SortExpression equals the column
        /// name, so a header click asks the data source to sort by Name. If DataField names a
        /// column the query does not return, binding throws for the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control1173() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Name";
            @__ctrl.SortExpression = "Name";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "NameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// DiskSpace column, with its header from DashboardCompliance_DiskSpaceHeader. Sorting uses
        /// the raw column values, so the order depends on that column's database type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control1174() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "DiskSpace";
            @__ctrl.SortExpression = "DiskSpace";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardCompliance_DiskSpaceHeader"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// CPU column, with its header from DashboardCompliance_CPUHeader. Like the other fields,
        /// its data and sort names are the same string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control1175() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "CPU";
            @__ctrl.SortExpression = "CPU";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardCompliance_CPUHeader"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Memory column, with its header from MemoryText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control1176() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Memory";
            @__ctrl.SortExpression = "Memory";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MemoryText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Location column, with its header from DashboardSiteLocation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control1177() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Location";
            @__ctrl.SortExpression = "Location";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardSiteLocation"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// SysFunction column, with its header from DashboardSummaryFunctionHeading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control1178() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "SysFunction";
            @__ctrl.SortExpression = "SysFunction";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardSummaryFunctionHeading"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// OS column, with its header from DashboardSummaryOSHeading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control1179() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "OS";
            @__ctrl.SortExpression = "OS";
            @__ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardSummaryOSHeading"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the seven bound columns in on-screen order: Name, DiskSpace, CPU, Memory, Location,
        /// SysFunction, OS. Template_ID is selected by the query but gets no column here; it serves
        /// only as the row key.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1172(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1173();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control1174();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control1175();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control1176();
            __ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundField @__ctrl5;
            @__ctrl5 = this.__BuildControl__control1177();
            __ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundField @__ctrl6;
            @__ctrl6 = this.__BuildControl__control1178();
            __ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundField @__ctrl7;
            @__ctrl7 = this.__BuildControl__control1179();
            __ctrl.Add(@__ctrl7);
        }
        
        /// <summary>
        /// Style for the row the user has selected. It applies only while the grid's SelectedIndex
        /// points at a row on the current page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1180(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "selectedTicketRow";
        }
        
        /// <summary>
        /// Style for the first, third, fifth and later odd-positioned data rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1181(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "evenTixTable";
        }
        
        /// <summary>
        /// Style for every second data row. It replaces RowStyle on those rows, which gives the
        /// table its striped look.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1182(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "oddTixTable";
        }
        
        /// <summary>
        /// Grid listing the compliance templates. Column generation is off, so only the seven
        /// fields from __BuildControl__control1172 appear.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGvTemplates() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GvTemplates = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "GvTemplates";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.CssClass = "tixTable";
            // DataKeyNames keeps each row's Template_ID in view state. Handlers can then read the
            // key of a selected or bound row from DataKeys without showing the ID in a column.
            @__ctrl.DataKeyNames = new string[] {
                    "Template_ID"};
            // The grid binds through DataSourceID. It finds SqlDS_AllComplianceTemplates by ID and
            // binds itself on demand, so no explicit DataBind call is needed for first display,
            // paging or sorting.
            @__ctrl.DataSourceID = "SqlDS_AllComplianceTemplates";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // Paging and sorting are done by the grid with the data source's help. PageSize is not
            // set here, so the grid keeps its default of ten rows per page unless something else
            // changes it.
            @__ctrl.AllowPaging = true;
            @__ctrl.AllowSorting = true;
            this.__BuildControl__control1172(@__ctrl.Columns);
            this.__BuildControl__control1180(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control1181(@__ctrl.RowStyle);
            this.__BuildControl__control1182(@__ctrl.AlternatingRowStyle);
            // Text from Admin_Compliance_NoTemplatesEntered that is shown in place of the table
            // when the query returns zero rows.
            @__ctrl.EmptyDataText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_Compliance_NoTemplatesEntered"), global::System.Globalization.CultureInfo.CurrentCulture);
            // SelectedIndexChanged fires after a row's select command has updated SelectedIndex.
            // RowDataBound fires once for every row as it is bound, including the header and
            // footer rows, so a handler must check the row type before reading data cells.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GvTemplates_SelectedIndexChanged);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GvTemplates_RowDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source for the template grid. It reads every row of ComplianceTemplate with no
        /// filter and returns the highest Template_ID first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDS_AllComplianceTemplates() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDS_AllComplianceTemplates = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDS_AllComplianceTemplates";
            // The query text is split into two literals only for line length; together they form
            // one statement. When the grid sorts, the data source in its default DataSet mode
            // reorders the fetched rows by the chosen column, overriding this ORDER BY for that
            // view.
            @__ctrl.SelectCommand = "SELECT [Template_ID], [DiskSpace], [Name], [CPU], [Memory], [Location], [SysFunction], [OS" +
                "] FROM [ComplianceTemplate] ORDER BY [Template_ID] DESC";
            // The connection string is looked up by the name syamdbConnectionString in the
            // application's connectionStrings configuration, each time this control is built.
            @__ctrl.ConnectionString = global::System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same pattern as the add/edit popup: hdnBtn3 is a hidden target,
        /// PanelConfirmRemoveTemplate is the dialog, and btnRemoveTemplateCancel closes it in the
        /// browser. The target button sits inside the dialog panel itself, and both this extender
        /// and the panel are built into the same template container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlmodalPopup_ConfirmRemoveTemplate() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.modalPopup_ConfirmRemoveTemplate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "modalPopup_ConfirmRemoveTemplate";
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
            @__ctrl.BackgroundCssClass = "modalPopupBackground";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "hdnBtn3";
            @__ctrl.DropShadow = true;
            @__ctrl.CancelControlID = "btnRemoveTemplateCancel";
            @__ctrl.PopupControlID = "PanelConfirmRemoveTemplate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden button that only gives the remove-confirmation extender a target. The
        /// display:none style, set after the ID, keeps it out of view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlhdnBtn3() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.hdnBtn3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hdnBtn3";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none;");
            return @__ctrl;
        }
        
        /// <summary>
        /// First line of the confirmation dialog, with its text from
        /// Admin_Compliance_ConfirmRemove.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblConfirmRemove() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblConfirmRemove = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblConfirmRemove";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_Compliance_ConfirmRemove"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second line of the confirmation dialog. No text is set when it is built, so it renders
        /// as an empty element until its Text is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblConfirmDeleteDashboards() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblConfirmDeleteDashboards = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblConfirmDeleteDashboards";
            return @__ctrl;
        }
        
        /// <summary>
        /// OK button of the confirmation dialog. Its caption is the literal "OK" rather than a
        /// resource. It is not named as the extender's OkControlID, so the extender does not
        /// intercept it and a click posts back to btnRemoveTemplateOK_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveTemplateOK() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveTemplateOK = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRemoveTemplateOK";
            @__ctrl.Text = "OK";
            @__ctrl.CssClass = "btn";
            @__ctrl.Click += new System.EventHandler(this.btnRemoveTemplateOK_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel button of the confirmation dialog. It has no server handler; because it is the
        /// extender's CancelControlID, the extender hides the dialog in the browser when it is
        /// clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveTemplateCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveTemplateCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRemoveTemplateCancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.CssClass = "btn";
            return @__ctrl;
        }
        
        /// <summary>
        /// Dialog panel for removing a template. display:none keeps it hidden on first render, so
        /// it does not appear in the page flow until the extender shows it as a popup. The padding
        /// gives its content a small margin inside the modalPopup frame.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanelConfirmRemoveTemplate() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PanelConfirmRemoveTemplate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "PanelConfirmRemoveTemplate";
            @__ctrl.CssClass = "modalPopup";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none;\r\n                                            padding: 5px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Children are added in this order: hidden target button, confirmation text, a line
            // break, the dashboards label, two line breaks, OK, four non-breaking spaces, then
            // Cancel. This puts the two messages on separate lines and the buttons side by side
            // below them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Button child;
            child = this.__BuildControlhdnBtn3();
            @__parser.AddParsedSubObject(child);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Label child1;
            child1 = this.__BuildControllblConfirmRemove();
            @__parser.AddParsedSubObject(child1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <br />\r\n                                            "));
            System.Web.UI.WebControls.Label child2;
            child2 = this.__BuildControllblConfirmDeleteDashboards();
            @__parser.AddParsedSubObject(child2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <br />\r\n                                            <br />\r\n                                            "));
            System.Web.UI.WebControls.Button child3;
            child3 = this.__BuildControlbtnRemoveTemplateOK();
            @__parser.AddParsedSubObject(child3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            &nbsp;&nbsp;&nbsp;&nbsp;\r\n                                            "));
            System.Web.UI.WebControls.Button child4;
            child4 = this.__BuildControlbtnRemoveTemplateCancel();
            @__parser.AddParsedSubObject(child4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of the remove-confirmation update panel: the extender first, then the dialog
        /// panel it controls. Both are rebuilt, and their fields reassigned, each time the template
        /// is instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1183(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            AjaxControlToolkit.ModalPopupExtender child;
            child = this.__BuildControlmodalPopup_ConfirmRemoveTemplate();
            @__parser.AddParsedSubObject(child);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.Panel child1;
            child1 = this.__BuildControlPanelConfirmRemoveTemplate();
            @__parser.AddParsedSubObject(child1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Update panel that holds the confirmation dialog. Its content comes from
        /// __BuildControl__control1183 through a template delegate. Conditional mode keeps it from
        /// re-rendering on partial postbacks that it neither triggers nor is told to refresh for.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanelConfirmRemoveTemplate() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanelConfirmRemoveTemplate = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1183));
            @__ctrl.ID = "UpdatePanelConfirmRemoveTemplate";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Error line for the add/edit dialog, drawn in bold red. Its text is preset to the
        /// Admin_Compliance_ErrorEnterName message, and Visible is left at its default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTemplatePopupError() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTemplatePopupError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTemplatePopupError";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_Compliance_ErrorEnterName"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the template name. AssociatedControlID makes it render as a label element
        /// pointing at the textbox's client ID, so clicking the caption focuses the textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel5() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label5";
            @__ctrl.AssociatedControlID = "txtTemplateName";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_Compliance_TemplateName"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template name input. MaxLength 100 is rendered as the input's maxlength attribute, which
        /// the browser applies while the user types.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTemplateName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTemplateName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTemplateName";
            // When the field loses focus, the page's trimTxtInput script is called with the field
            // itself as its argument.
            @__ctrl.MaxLength = 100;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onblur", "trimTxtInput(this)");
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox that turns the disk-space condition on or off. Each click calls the page script
        /// enableTemplateTextboxes, as the CPU, memory and location checkboxes do.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbTemplateDiskSpace() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbTemplateDiskSpace = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbTemplateDiskSpace";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "enableTemplateTextboxes()");
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the disk-space threshold, taken from Admin_Compliance_DiskSpaceIsGreater,
        /// and linked to txtTemplateDiskSpace through AssociatedControlID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel6() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label6 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label6";
            @__ctrl.AssociatedControlID = "txtTemplateDiskSpace";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_Compliance_DiskSpaceIsGreater"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Disk-space threshold input. Unlike the name field it has no MaxLength, so its length is
        /// not bounded by the browser. It is trimmed on blur like the other inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTemplateDiskSpace() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTemplateDiskSpace = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTemplateDiskSpace";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onblur", "trimTxtInput(this)");
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit caption MB shown after the disk-space input. It has no ID and no field, so code
        /// cannot reach it by name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1184() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "MB";
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox that turns the CPU condition on or off. It calls the same
        /// enableTemplateTextboxes script on each click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbTemplateCpu() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbTemplateCpu = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbTemplateCpu";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "enableTemplateTextboxes()");
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the CPU threshold, taken from Admin_Compliance_CPUIsGreater, and linked to
        /// txtTemplateCpu.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel7() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label7 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label7";
            @__ctrl.AssociatedControlID = "txtTemplateCpu";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_Compliance_CPUIsGreater"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// CPU threshold input. It is trimmed on blur and has no length limit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTemplateCpu() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTemplateCpu = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTemplateCpu";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onblur", "trimTxtInput(this)");
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit caption MHz shown after the CPU input. Like the other unit labels, it has no ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1185() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "MHz";
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox that turns the memory condition on or off. It calls the same
        /// enableTemplateTextboxes script on each click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbTemplateMemory() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbTemplateMemory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbTemplateMemory";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "enableTemplateTextboxes()");
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the memory threshold, taken from Admin_Compliance_MemoryIsGreater, and
        /// linked to txtTemplateMemory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label8";
            @__ctrl.AssociatedControlID = "txtTemplateMemory";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_Compliance_MemoryIsGreater"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Memory threshold input. It is trimmed on blur and has no length limit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTemplateMemory() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTemplateMemory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTemplateMemory";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onblur", "trimTxtInput(this)");
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit caption MB shown after the memory input. It has no ID and no field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1186() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "MB";
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox that turns the location condition on or off. Like the three threshold
        /// checkboxes, each click calls the page script enableTemplateTextboxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbTemplateLocation() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbTemplateLocation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbTemplateLocation";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "enableTemplateTextboxes()");
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
