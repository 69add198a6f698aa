/*
 * Builds the applications area of the administration page, one method per control. Each method
 * creates a control, stores it in the page field of the same name where there is one, sets its
 * properties and wires its event handlers. __BuildControl__control1150 is the top of the tree. It
 * adds a dropdown, a create button, a grid listing the ValuedApplications table and a hidden
 * add/edit dialog panel shown as a modal popup. That panel holds the name, version and vendor
 * inputs, the apply, cancel and remove buttons, and a conditionally updated panel with a second
 * popup that reports why an application cannot be removed. Controls refer to each other only
 * through string IDs, so renaming an ID means updating every TargetControlID, PopupControlID,
 * CancelControlID, AssociatedControlID and DataSourceID that names it.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using AjaxControlToolkit;
    using System.Resources;
    using System.Web.UI.HtmlControls;
    using System.Drawing;
    
    
    public partial class administration_aspx : Administration, IHttpHandler {

        /// <summary>
        /// Adds the list items built by __BuildControl__control1152, 1153 and 1154 to the given
        /// collection in that order, so they take dropdown positions 0, 1 and 2 by call order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1151(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control1152();
            __ctrl.Add(__ctrl1);
            ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control1153();
            __ctrl.Add(__ctrl2);
            ListItem __ctrl3;
            __ctrl3 = this.__BuildControl__control1154();
            __ctrl.Add(__ctrl3);
        }

        /// <summary>
        /// Creates the ddlValuedAppsSize dropdown and fills its items from
        /// __BuildControl__control1151. AutoPostBack posts the page back as soon as the selection
        /// changes, and ddlValuedAppsSize_SelectedIndexChanged runs then. Without AutoPostBack the
        /// event would fire only on the next postback from some other control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlValuedAppsSize() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            // The page field is set before any property, so the field and the child in the tree
            // are the same instance that handlers later read.
            this.ddlValuedAppsSize = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Skin values from the page's style sheet theme are applied first, so any property set
            // after this call overrides the skin value for that property.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlValuedAppsSize";
            @__ctrl.AutoPostBack = true;
            // The items must already exist when posted data is loaded, or the posted selection
            // would not be found among them.
            this.__BuildControl__control1151(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlValuedAppsSize_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the button that posts back to btnCreateApp_Click. Its caption is read from the
        /// SMResources global resources under Admin_Apps_BtnNewApp, for the current UI culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCreateApp() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCreateApp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCreateApp";
            @__ctrl.CssClass = "btn";
            // If the resource lookup returns null, Convert.ToString yields an empty string, so the
            // caption is blank and no exception is thrown. The same holds for every localized text
            // in these methods.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_Apps_BtnNewApp"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnCreateApp_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Creates hdnBtn1, a button hidden by an inline display: none style. It is the
        /// TargetControlID of modalPopup_AddEditApp. The extender requires a target, but this one
        /// is never visible, so the user cannot open the popup by clicking it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlhdnBtn1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.hdnBtn1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hdnBtn1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none");
            return @__ctrl;
        }

        /// <summary>
        /// Creates the extender that shows PanelAddEditApp as a modal dialog over a
        /// modalPopupBackground overlay, with a drop shadow, and re-centres it when the window is
        /// resized. It finds its target, popup and cancel controls through ID strings rather than
        /// references, so those controls must keep exactly these IDs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlmodalPopup_AddEditApp() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.modalPopup_AddEditApp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "modalPopup_AddEditApp";
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
            @__ctrl.BackgroundCssClass = "modalPopupBackground";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "hdnBtn1";
            @__ctrl.DropShadow = true;
            // Clicking btnAppCancel closes the popup in the browser. That button has no Click
            // handler wired here.
            @__ctrl.CancelControlID = "btnAppCancel";
            @__ctrl.PopupControlID = "PanelAddEditApp";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Name column. It shows each row's Name field and, because the grid allows
        /// sorting, sorts by Name when its header is clicked. The header is left-aligned and its
        /// text is localized.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control1156() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Name";
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            // The sort expression must name a column returned by the SqlDS_ValuedAppsAll query,
            // because the data source sorts its result by this string.
            @__ctrl.SortExpression = "Name";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_Apps_NameHeader"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Version column the same way as the Name column, bound to and sorted by
        /// Version.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control1157() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Version";
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.SortExpression = "Version";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_Apps_VersionHeader"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Vendor column the same way, bound to and sorted by Vendor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control1158() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Vendor";
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.SortExpression = "Vendor";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_Apps_VendorHeader"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the bound columns in display order: Name, Version, Vendor. This differs from the
        /// query's column order, which is App_ID, Name, Vendor, Version.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1155(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            BoundField __ctrl1;
            __ctrl1 = this.__BuildControl__control1156();
            __ctrl.Add(__ctrl1);
            BoundField __ctrl2;
            __ctrl2 = this.__BuildControl__control1157();
            __ctrl.Add(__ctrl2);
            BoundField __ctrl3;
            __ctrl3 = this.__BuildControl__control1158();
            __ctrl.Add(__ctrl3);
        }

        /// <summary>
        /// Sets the CSS class of whichever row GvAppsMain marks as selected.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1159(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "selectedTicketRow";
        }

        /// <summary>
        /// Sets the class for RowStyle, which the grid applies to data rows at zero-based even
        /// positions on a page. Rows 0, 2 and 4 get evenTixTable.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1160(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "evenTixTable";
        }

        /// <summary>
        /// Sets the class for AlternatingRowStyle, used on rows 1, 3 and 5 of each page, so the two
        /// classes alternate down the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1161(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.CssClass = "oddTixTable";
        }

        /// <summary>
        /// Creates the main applications grid. It draws rows from SqlDS_ValuedAppsAll, shows only
        /// the declared columns, and pages and sorts through that data source. Selecting a row
        /// raises GvAppsMain_SelectedIndexChanged, and binding each row raises
        /// GvAppsMain_RowDataBound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlGvAppsMain() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GvAppsMain = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GvAppsMain";
            // PageSize is not set here, so the GridView default of 10 rows per page applies. For
            // example, 23 applications give pages of 10, 10 and 3 rows.
            @__ctrl.AllowPaging = true;
            @__ctrl.CssClass = "tixTable";
            @__ctrl.AllowSorting = true;
            // Automatic columns are off, so App_ID is fetched by the query but never shown as a
            // column.
            @__ctrl.AutoGenerateColumns = false;
            string[] @__stringArray1 = new string[] {
                    "App_ID"};
            // App_ID is kept as each row's data key, so handlers can read the chosen application's
            // ID through DataKeys or SelectedDataKey without displaying it.
            @__ctrl.DataKeyNames = @__stringArray1;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100D, System.Web.UI.WebControls.UnitType.Percentage);
            // DataSourceID is resolved by ID when the grid binds. The data source can therefore be
            // added after the grid, as in __BuildControl__control1150, as long as the grid can
            // still find it from its naming container.
            @__ctrl.DataSourceID = "SqlDS_ValuedAppsAll";
            this.__BuildControl__control1155(@__ctrl.Columns);
            this.__BuildControl__control1159(@__ctrl.SelectedRowStyle);
            this.__BuildControl__control1160(@__ctrl.RowStyle);
            this.__BuildControl__control1161(@__ctrl.AlternatingRowStyle);
            // This localized text is rendered in place of the table when the query returns no
            // rows.
            @__ctrl.EmptyDataText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_Apps_NoAppsEntered"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.GvAppsMain_SelectedIndexChanged);
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.GvAppsMain_RowDataBound);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the data source that reads every row of ValuedApplications. It has only a select
        /// command, so the grid cannot update or delete rows through it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDS_ValuedAppsAll() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDS_ValuedAppsAll = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDS_ValuedAppsAll";
            // ORDER BY sets the order before the user sorts. Clicking a column header re-sorts the
            // result by that column's sort expression.
            @__ctrl.SelectCommand = "SELECT [App_ID], [Name], [Vendor], [Version] FROM [ValuedApplications] ORDER BY " +
                "[Name]";
            // The connection string is read by the name syamdbConnectionString from the
            // application's connectionStrings configuration each time this control is built.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the second modal popup, which shows PanelCannotRemoveApp over the same
        /// background class. Its target, hdnBtn4, is hidden inside that same panel, so the popup
        /// does not open from a click on its target. btnCannotRemoveAppOK closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlmodalPopup_CannotRemoveApp() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.modalPopup_CannotRemoveApp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "modalPopup_CannotRemoveApp";
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
            @__ctrl.BackgroundCssClass = "modalPopupBackground";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "hdnBtn4";
            @__ctrl.DropShadow = true;
            @__ctrl.CancelControlID = "btnCannotRemoveAppOK";
            @__ctrl.PopupControlID = "PanelCannotRemoveApp";
            return @__ctrl;
        }

        /// <summary>
        /// Creates hidden hdnBtn4, the required target of modalPopup_CannotRemoveApp. It has no
        /// caption and no Click handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlhdnBtn4() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.hdnBtn4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hdnBtn4";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none;");
            return @__ctrl;
        }

        /// <summary>
        /// Creates the bold red headline of the cannot-remove panel from
        /// Admin_Apps_ErrorCannotRemoveApp. It has no ID, and no page field refers to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1163() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_Apps_ErrorCannotRemoveApp"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the red label placed above the list of templates that use the application. Its
        /// localized text is fixed here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTemplatesUsingApp() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTemplatesUsingApp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTemplatesUsingApp";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_Apps_ErrorAppIsUsedByTemplates"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the red bulleted list that follows lblTemplatesUsingApp. It starts with no
        /// items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BulletedList __BuildControlulTemplatesUsingApp() {
            System.Web.UI.WebControls.BulletedList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BulletedList();
            this.ulTemplatesUsingApp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ID = "ulTemplatesUsingApp";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the red label placed above the list of tickets that use the application.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblTicketsUsingApp() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTicketsUsingApp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTicketsUsingApp";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_Apps_ErrorAppIsUsedByTickets"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the red bulleted list that follows lblTicketsUsingApp. It also starts with no
        /// items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BulletedList __BuildControlulTicketsUsingApp() {
            System.Web.UI.WebControls.BulletedList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BulletedList();
            this.ulTicketsUsingApp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ID = "ulTicketsUsingApp";
            return @__ctrl;
        }

        /// <summary>
        /// Creates the OK button of the cannot-remove panel. It is the CancelControlID of
        /// modalPopup_CannotRemoveApp and has no Click handler, so here its role is to close that
        /// popup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCannotRemoveAppOK() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCannotRemoveAppOK = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCannotRemoveAppOK";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnLabelOk"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the cannot-remove dialog panel and fills it in render order. The children are
        /// hidden hdnBtn4, the headline, the templates label and list, the tickets label and list,
        /// and the OK button. The literal controls between them carry the markup's line breaks and
        /// &lt;br /&gt; tags, which place each list below its label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanelCannotRemoveApp() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PanelCannotRemoveApp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PanelCannotRemoveApp";
            @__ctrl.CssClass = "modalPopup";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none; padding: 5px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControlhdnBtn4();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control1163();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <br />\r\n                                            <br />\r\n                                            "));
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControllblTemplatesUsingApp();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <br />\r\n                                            "));
            System.Web.UI.WebControls.BulletedList __ctrl4;
            __ctrl4 = this.__BuildControlulTemplatesUsingApp();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <br />\r\n                                            <br />\r\n                                            "));
            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControllblTicketsUsingApp();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <br />\r\n                                            "));
            System.Web.UI.WebControls.BulletedList __ctrl6;
            __ctrl6 = this.__BuildControlulTicketsUsingApp();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <br />\r\n                                            <br />\r\n                                            "));
            System.Web.UI.WebControls.Button __ctrl7;
            __ctrl7 = this.__BuildControlbtnCannotRemoveAppOK();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Fills the UpdatePanel's content template with modalPopup_CannotRemoveApp followed by
        /// PanelCannotRemoveApp. This runs when the template is instantiated, not when the
        /// UpdatePanel object is created, so the page fields for these controls are set only then.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1162(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            AjaxControlToolkit.ModalPopupExtender __ctrl1;
            __ctrl1 = this.__BuildControlmodalPopup_CannotRemoveApp();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.Panel __ctrl2;
            __ctrl2 = this.__BuildControlPanelCannotRemoveApp();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }

        /// <summary>
        /// Creates the UpdatePanel around the cannot-remove popup. Its content comes from a
        /// template whose build method is __BuildControl__control1162.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlUpdatePanelCannotRemoveApp() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanelCannotRemoveApp = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1162));
            @__ctrl.ID = "UpdatePanelCannotRemoveApp";
            // In Conditional mode, a partial postback redraws this panel only when one of its own
            // triggers or a child control posts back, or when Update() is called on it. Postbacks
            // from elsewhere leave its previous content in the browser.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        /// <summary>
        /// Creates the bold red error label at the top of the add/edit panel, preset to the
        /// localized prompt to enter an application name. Its Visible property is left at the
        /// default of true here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAppPopupError() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAppPopupError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAppPopupError";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_Apps_ErrorEnterAppName"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the caption for txtAppName. AssociatedControlID makes it render as an HTML label
        /// whose for attribute points at that box, so clicking the caption focuses the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel12() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label12 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label12";
            @__ctrl.AssociatedControlID = "txtAppName";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_Apps_ApplicationName"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the application name box. MaxLength renders as a maxlength attribute that limits
        /// typing in the browser to 100 characters, but the server still receives whatever is
        /// posted. On blur, the browser calls the client function trimTxtInput with the box itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAppName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAppName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAppName";
            @__ctrl.MaxLength = 100;
            @__ctrl.Attributes.Add("onblur", "trimTxtInput(this)");
            return @__ctrl;
        }

        /// <summary>
        /// Creates the caption for txtAppVers. It reuses the Admin_Apps_VersionHeader text of the
        /// grid's Version column, so both read the same.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel13() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label13 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label13";
            @__ctrl.AssociatedControlID = "txtAppVers";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_Apps_VersionHeader"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the version box with the same 100-character limit and blur call as txtAppName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAppVers() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAppVers = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAppVers";
            @__ctrl.MaxLength = 100;
            @__ctrl.Attributes.Add("onblur", "trimTxtInput(this)");
            return @__ctrl;
        }

        /// <summary>
        /// Creates the caption for txtAppVendor, reusing the Vendor column's header text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel14() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label14 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label14";
            @__ctrl.AssociatedControlID = "txtAppVendor";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_Apps_VendorHeader"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the vendor box with the same 100-character limit and blur call as the other two
        /// boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAppVendor() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAppVendor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAppVendor";
            @__ctrl.MaxLength = 100;
            @__ctrl.Attributes.Add("onblur", "trimTxtInput(this)");
            return @__ctrl;
        }

        /// <summary>
        /// Creates the OK button of the add/edit panel. Clicking it posts back to
        /// btnAppApply_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAppApply() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAppApply = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAppApply";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnLabelOk"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnAppApply_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the Cancel button. No Click handler is wired, so its only role set here is as
        /// the CancelControlID of modalPopup_AddEditApp.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAppCancel() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAppCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAppCancel";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnLabelCancel"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the remove button. It posts back to btnAppRemove_Click, but only after the
        /// confirmation attached by __BuildControl__control1164 is accepted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAppRemove() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAppRemove = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAppRemove";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_Apps_BtnRemoveApp"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnAppRemove_Click);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the extender that asks for confirmation with the localized
        /// Admin_Apps_ConfirmRemove text before btnAppRemove posts back. If the user declines, the
        /// click is cancelled in the browser and btnAppRemove_Click does not run. The extender
        /// finds its button through the string btnAppRemove.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ConfirmButtonExtender __BuildControl__control1164() {
            AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ConfirmButtonExtender();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.TargetControlID = "btnAppRemove";
            @__ctrl.ConfirmText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_Apps_ConfirmRemove"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the add/edit dialog panel shown by modalPopup_AddEditApp. In render order it
        /// holds the cannot-remove UpdatePanel, the error label, and a three-row table pairing
        /// captions with the name, version and vendor boxes. Then come the OK, Cancel and Remove
        /// buttons and the remove confirmation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlPanelAddEditApp() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PanelAddEditApp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PanelAddEditApp";
            @__ctrl.CssClass = "modalPopup";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: none;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.UpdatePanel __ctrl1;
            // The cannot-remove UpdatePanel comes first, so it and its popup are children of this
            // hidden dialog panel.
            __ctrl1 = this.__BuildControlUpdatePanelCannotRemoveApp();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblAppPopupError();
            @__parser.AddParsedSubObject(__ctrl2);
            // This literal opens the HTML table. The rows and cells that follow are split across
            // the literals between captions and boxes, so adding or moving a field also means
            // editing the matching literal strings.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <table>\r\n                                    <tr>\r\n                                        <td class=\"style1\">\r\n                                            "));
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControlLabel12();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControltxtAppName();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td class=\"style1\">\r\n                                            "));
            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControlLabel13();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            System.Web.UI.WebControls.TextBox __ctrl6;
            __ctrl6 = this.__BuildControltxtAppVers();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td class=\"style1\">\r\n                                            "));
            System.Web.UI.WebControls.Label __ctrl7;
            __ctrl7 = this.__BuildControlLabel14();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                        <td>\r\n                                            "));
            System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.__BuildControltxtAppVendor();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                                <br />\r\n                                "));
            System.Web.UI.WebControls.Button __ctrl9;
            __ctrl9 = this.__BuildControlbtnAppApply();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Button __ctrl10;
            __ctrl10 = this.__BuildControlbtnAppCancel();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Button __ctrl11;
            __ctrl11 = this.__BuildControlbtnAppRemove();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            AjaxControlToolkit.ConfirmButtonExtender __ctrl12;
            __ctrl12 = this.__BuildControl__control1164();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            // GroupingText is set after the children are added. It makes the panel render as a
            // fieldset with this localized text as its legend.
            @__ctrl.GroupingText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_Apps_AddEditApp"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the given container in render order with Label4, the ddlValuedAppsSize dropdown,
        /// the create button, hidden hdnBtn1, the add/edit popup extender, the grid, its data
        /// source and the add/edit panel. The container is taken as a plain Control and filled
        /// through IParserAccessor, the same interface used to add parsed child controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1150(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel4();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControlddlValuedAppsSize();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            &nbsp; &nbsp; &nbsp;\r\n                            "));
            System.Web.UI.WebControls.Button __ctrl3;
            __ctrl3 = this.__BuildControlbtnCreateApp();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Button __ctrl4;
            __ctrl4 = this.__BuildControlhdnBtn1();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            <br />\r\n                            "));
            AjaxControlToolkit.ModalPopupExtender __ctrl5;
            // The extender is added before PanelAddEditApp. It can precede the panel because it
            // locates both the panel and hdnBtn1 by ID rather than by reference.
            __ctrl5 = this.__BuildControlmodalPopup_AddEditApp();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.GridView __ctrl6;
            __ctrl6 = this.__BuildControlGvAppsMain();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.SqlDataSource __ctrl7;
            __ctrl7 = this.__BuildControlSqlDS_ValuedAppsAll();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Panel __ctrl8;
            __ctrl8 = this.__BuildControlPanelAddEditApp();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
    }
}
