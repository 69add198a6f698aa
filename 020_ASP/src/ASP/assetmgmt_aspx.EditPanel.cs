/*
 * Builds part of the asset management page's control tree. It covers the add/edit asset modal
 * panel and the error-message popup nested inside it, plus the update panel that wraps them and
 * the async triggers that refresh it. It also builds a site-filter data source keyed on the
 * session's user type, a hidden column-order field, and the content region that assembles these
 * with many sibling sections. Each builder creates a control, stores it in the matching page
 * field, sets its ID and properties, and adds its children in markup order. Update panel bodies
 * are not built at once: they are deferred template methods that run whenever the template is
 * instantiated.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Drawing.Imaging;
    using System.Drawing.Drawing2D;
    using System.Drawing.Text;
    using System.Security.Cryptography;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Caching;
    using System.Web.UI;
    using System.Web.SessionState;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.DataVisualization.Charting;
    using AjaxControlToolkit;
    
    
    public partial class assetmgmt_aspx : global::AssetMgmt, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the OK button of the error popup. Its ID must stay equal to the DefaultButton
        /// string of PanelErrorMessage, which looks the button up by ID among its children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnErrorOk() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            // The page field is assigned before any property is set, so page code holding
            // btnErrorOk always sees the same instance that goes into the tree.
            this.btnErrorOk = @__ctrl;
            ((global::System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "btnErrorOk";
            @__ctrl.CssClass = "btn";
            // The label comes from the SMResources global resource under the current culture;
            // Convert.ToString turns a null resource into an empty string, so a missing key gives
            // a blank button rather than an exception.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnLabelOk"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the error popup body: a scrollable panel that starts hidden, holding the error
        /// message label, the field-name label, the error list and the OK button, in that order and
        /// separated by line breaks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlPanelErrorMessage() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.PanelErrorMessage = @__ctrl;
            // Setting TemplateControl to the page makes relative paths and resource lookups for
            // this panel resolve against the page even when it is created inside an update panel
            // template.
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "PanelErrorMessage";
            ((global::System.Web.UI.WebControls.Panel)(@__ctrl)).ScrollBars = ((global::System.Web.UI.WebControls.ScrollBars)(global::System.Web.UI.WebControls.ScrollBars.Auto));
            // The modalPopup class supplies the popup look; the inline display:none keeps the
            // panel invisible until client script such as the modal popup extender shows it.
            @__ctrl.CssClass = "modalPopup";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none");
            // Pressing Enter inside the panel submits through btnErrorOk. The panel finds the
            // button by this ID when it renders, so renaming one side alone makes rendering fail.
            @__ctrl.DefaultButton = "btnErrorOk";
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControllblErrorMsg());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    "));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControllblErrorMsgFieldName());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    "));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlulErrorList());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    "));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlbtnErrorOk());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            // A non-empty GroupingText makes the panel render as a fieldset whose legend is the
            // localized AssetManagementAddDataEntry text.
            @__ctrl.GroupingText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementAddDataEntry"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for UpdatePanel_PanelErrorMessage. Each time the template is instantiated
        /// it builds a fresh PanelErrorMessage and reassigns the page fields of the panel and its
        /// children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control366(System.Web.UI.Control __ctrl) {
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(this.__BuildControlPanelErrorMessage());
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Builds the update panel that lets the error popup be refreshed by partial postbacks
        /// without redrawing the whole add/edit panel around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel_PanelErrorMessage() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel_PanelErrorMessage = @__ctrl;
            // The content is wrapped in a template builder rather than built here, so the error
            // panel only exists once the update panel instantiates its template during its own
            // initialization.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control366));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "UpdatePanel_PanelErrorMessage";
            // With Conditional mode this panel refreshes only when a control inside it posts back
            // or server code calls Update on it; other async postbacks leave its markup untouched.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the add/edit asset dialog, the largest modal on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlPanelAddEditAsset() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.PanelAddEditAsset = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "PanelAddEditAsset";
            ((global::System.Web.UI.WebControls.Panel)(@__ctrl)).ScrollBars = ((global::System.Web.UI.WebControls.ScrollBars)(global::System.Web.UI.WebControls.ScrollBars.Auto));
            // The dialog starts hidden with the modalPopup2 style. Its children follow in order: a
            // loading placeholder div, hidden fields for the asset, managed system and device IDs,
            // the top section, and a draggable rule used as a move handle. Then come the totals
            // container, the remote-control icons, and a static block from the page's string
            // resource. After that are the apply, close and remove buttons in table cells, and
            // finally three nested popup groups for saving, adding a field and the department
            // breakdown. Each group pairs a popup extender and a hidden button with an update
            // panel, and the error-message group comes last.
            @__ctrl.CssClass = "modalPopup2";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <div id=\"assetloading\"></div>\r\n            "));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlhdnAsset_ID());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlhdnManagedSystem_ID());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlhdnDeviceID());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            \r\n            "));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlpanelEditAssetTop());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            \r\n            <hr id=\"hrDragAddEditAsset\" onmouseover=\"this.style.cursor=\'move\'\" />\r\n            \r\n                "));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlAssetTotalInfoContainer());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n            "));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlPanelRemoteControlIcons());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.CreateResourceBasedLiteralControl(33453, 269, true));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlbtnApplyAsset());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlbtnCloseAddEditPanel());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td style=\"width:50%; text-align:right;\">\r\n                        "));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlbtnRemoveAsset());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControl__control356());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n            \r\n            "));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlmpeSaving());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlbtnHdnSaving());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlupSaving());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n            "));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlModalPopup_AddAssetField());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlbtnHdn2());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlUpdatePanel_AddNewFieldEntry());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            \r\n            "));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlModalPopup_PanelDeptBreakdown());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlbtnHdn3());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlUpdatePanel_PanelDeptBreakdown());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            \r\n            "));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlModalPopup_PanelErrorMessage());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlbtnHdn4());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlUpdatePanel_PanelErrorMessage());
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            // The legend text comes from the AssetManagementAddEditAsset resource; it is set after
            // the children are added and only affects the fieldset caption.
            @__ctrl.GroupingText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementAddEditAsset"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body of UpdatePanel_PanelAddEditAsset. It adds the panel's popup extender, the
        /// hidden button btnHdn1 and the dialog panel itself, with whitespace literals between
        /// them, so all three are refreshed together on a partial postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control238(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.__BuildControlModalPopupExtender_PanelAddEditAsset());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.__BuildControlbtnHdn1());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            @__parser.AddParsedSubObject(this.__BuildControlPanelAddEditAsset());
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
        }
        
        /// <summary>
        /// Trigger that refreshes the add/edit update panel when btnCreateAsset raises Click, so
        /// creating an asset can open an empty dialog through an async postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.AsyncPostBackTrigger __BuildControl__control368() {
            global::System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new global::System.Web.UI.AsyncPostBackTrigger();
            ((global::System.Web.UI.UpdatePanelControlTrigger)(@__ctrl)).ControlID = "btnCreateAsset";
            ((global::System.Web.UI.AsyncPostBackTrigger)(@__ctrl)).EventName = "Click";
            return @__ctrl;
        }
        
        /// <summary>
        /// Trigger for SelectedIndexChanged on AssetManagementGrid. Picking a grid row refreshes
        /// the dialog, so it can show the chosen asset. The grid sits outside the panel, which is
        /// why it needs an explicit trigger.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.AsyncPostBackTrigger __BuildControl__control369() {
            global::System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new global::System.Web.UI.AsyncPostBackTrigger();
            ((global::System.Web.UI.UpdatePanelControlTrigger)(@__ctrl)).ControlID = "AssetManagementGrid";
            ((global::System.Web.UI.AsyncPostBackTrigger)(@__ctrl)).EventName = "SelectedIndexChanged";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the trigger collection with the create-button and grid triggers; both IDs are
        /// resolved by name at runtime, so each must match a control the update panel can find from
        /// its naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control367(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            __ctrl.Add(this.__BuildControl__control368());
            __ctrl.Add(this.__BuildControl__control369());
        }
        
        /// <summary>
        /// Builds the update panel around the add/edit dialog. Its content comes from the deferred
        /// template, and its triggers come from the two async triggers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel_PanelAddEditAsset() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.UpdatePanel_PanelAddEditAsset = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control238));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "UpdatePanel_PanelAddEditAsset";
            // Conditional mode plus the explicit triggers means the dialog refreshes on its own
            // children's postbacks, a create click or a grid selection, and otherwise stays as
            // rendered.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            // Triggers are added after the template and mode are set; they do not depend on the
            // content existing, since they are matched by control ID when the page processes the
            // async postback.
            this.__BuildControl__control367(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SessionParameter __BuildControl__control371() {
            global::System.Web.UI.WebControls.SessionParameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SessionParameter();
            ((global::System.Web.UI.WebControls.Parameter)(@__ctrl)).Name = "userType";
            ((global::System.Web.UI.WebControls.Parameter)(@__ctrl)).Type = System.TypeCode.String;
            ((global::System.Web.UI.WebControls.SessionParameter)(@__ctrl)).SessionField = "User_Type";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control370(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            System.Web.UI.WebControls.SessionParameter __parameter;
            __parameter = this.__BuildControl__control371();
            __ctrl.Add(__parameter);
        }
        
        /// <summary>
        /// Data source for the site filter drop-down. The query first maps the user type name to
        /// its key in SMUser_Types, then returns the name and ID of each active site assigned to
        /// that key, sorted by name. For example, if the session holds a type whose key is 3 and
        /// two active assignments for key 3 point at sites named "B" and "A", the rows come back as
        /// A, then B. The LEFT JOIN keeps assignments whose site row is missing, with a null name.
        /// If the subquery matches more than one type row, SQL Server raises an error instead of
        /// returning rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDS_ddlSiteFilter() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDS_ddlSiteFilter = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.WebControls.SqlDataSource)(@__ctrl)).SelectCommand = "SELECT S.Name, A.FK_Site_ID FROM Access_Assignment A LEFT JOIN Sites S ON A.FK_Site" +
                "_ID = S.Site_ID WHERE A.FK_User_Type = (SELECT Pk_User_Type FROM SMUser_Types WH" +
                "ERE User_Type = @userType) AND A.isActive = \'True\' ORDER BY S.Name ASC";
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "SqlDS_ddlSiteFilter";
            // The parameters are attached before the connection string is set; neither is used
            // until a bound control asks the source to select.
            this.__BuildControl__control370(((global::System.Web.UI.WebControls.SqlDataSource)(@__ctrl)).SelectParameters);
            ((global::System.Web.UI.WebControls.SqlDataSource)(@__ctrl)).ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a hidden form input named hdncolumnorder. It starts with no value; whatever the
        /// browser posts in this field is what server code reads back as the column order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdncolumnorder() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdncolumnorder = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "hdncolumnorder";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the page's third content region. In a fixed order it adds two labels and then a
        /// run of update panels for user filters, filter save, delete and reset, the name warning,
        /// the asset filter, the action bar, settings, the filter string, the asset grid and the
        /// asset count. After those come the dashboard parts, the tools header and tab, the
        /// add/edit dialog, the site-filter data source and the hidden column-order field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlContent3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            // Each child is built by its own builder, which also stores it in the page field, and
            // is then handed to the container through IParserAccessor so it joins the control tree
            // and takes part in view state and events.
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlDateDeleteOnlyString();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControlLabel75();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            global::System.Web.UI.UpdatePanel @__ctrl3;
            @__ctrl3 = this.__BuildControlupAssetFilter_UserFilters();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            global::System.Web.UI.UpdatePanel @__ctrl4;
            @__ctrl4 = this.__BuildControlupFilterSave();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            global::System.Web.UI.UpdatePanel @__ctrl5;
            @__ctrl5 = this.__BuildControlupFilterDelete();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            global::System.Web.UI.UpdatePanel @__ctrl6;
            @__ctrl6 = this.__BuildControlupAssetFilterReset();
            @__parser.AddParsedSubObject(@__ctrl6);
            
            global::System.Web.UI.UpdatePanel @__ctrl7;
            @__ctrl7 = this.__BuildControlupFilterNameWarning();
            @__parser.AddParsedSubObject(@__ctrl7);
            
            global::System.Web.UI.UpdatePanel @__ctrl8;
            @__ctrl8 = this.__BuildControlupAssetFilter();
            @__parser.AddParsedSubObject(@__ctrl8);
            
            global::System.Web.UI.UpdatePanel @__ctrl9;
            @__ctrl9 = this.__BuildControlupActionBar();
            @__parser.AddParsedSubObject(@__ctrl9);
            
            global::System.Web.UI.UpdatePanel @__ctrl10;
            @__ctrl10 = this.__BuildControlupSettings();
            @__parser.AddParsedSubObject(@__ctrl10);
            
            global::System.Web.UI.UpdatePanel @__ctrl11;
            @__ctrl11 = this.__BuildControlupFilterString();
            @__parser.AddParsedSubObject(@__ctrl11);
            
            global::System.Web.UI.UpdatePanel @__ctrl12;
            @__ctrl12 = this.__BuildControlupdatePanel_gvAssets();
            @__parser.AddParsedSubObject(@__ctrl12);
            
            global::System.Web.UI.UpdatePanel @__ctrl13;
            @__ctrl13 = this.__BuildControlupAssetCount();
            @__parser.AddParsedSubObject(@__ctrl13);
            
            global::System.Web.UI.WebControls.Panel @__ctrl14;
            @__ctrl14 = this.__BuildControlpanelDashboardDates();
            @__parser.AddParsedSubObject(@__ctrl14);
            
            global::System.Web.UI.UpdatePanel @__ctrl15;
            @__ctrl15 = this.__BuildControlupDashboard();
            @__parser.AddParsedSubObject(@__ctrl15);
            
            global::System.Web.UI.UpdatePanel @__ctrl16;
            @__ctrl16 = this.__BuildControlupDashboardDisplayPanel();
            @__parser.AddParsedSubObject(@__ctrl16);
            
            global::System.Web.UI.UpdatePanel @__ctrl17;
            @__ctrl17 = this.__BuildControlUpdatePanel2();
            @__parser.AddParsedSubObject(@__ctrl17);
            
            global::System.Web.UI.WebControls.Panel @__ctrl18;
            @__ctrl18 = this.__BuildControlpanelToolsHeader();
            @__parser.AddParsedSubObject(@__ctrl18);
            
            global::System.Web.UI.WebControls.Panel @__ctrl19;
            @__ctrl19 = this.__BuildControlpanelToolsTab();
            @__parser.AddParsedSubObject(@__ctrl19);
            
            // The add/edit dialog's update panel is added after the tools panels; its triggers
            // name controls such as the asset grid, which is added earlier in the same region.
            global::System.Web.UI.UpdatePanel @__ctrl20;
            @__ctrl20 = this.__BuildControlUpdatePanel_PanelAddEditAsset();
            @__parser.AddParsedSubObject(@__ctrl20);
            
            // The data source is placed in the tree like any control, so it gets page context,
            // such as the session used by its parameter, when a bound control asks it to select.
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl21;
            @__ctrl21 = this.__BuildControlSqlDS_ddlSiteFilter();
            @__parser.AddParsedSubObject(@__ctrl21);
            
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl22;
            @__ctrl22 = this.__BuildControlhdncolumnorder();
            @__parser.AddParsedSubObject(@__ctrl22);

            // A render delegate replaces the default child rendering: __RenderContent3 writes the
            // region's output, and the controls added above still need to be in the tree for their
            // events and state.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderContent3));
        }
    }
}
