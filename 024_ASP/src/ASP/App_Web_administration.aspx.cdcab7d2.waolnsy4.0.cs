/*
 * Builds the control tree for part of the administration page: a tab panel whose template holds a
 * report panel, and a set of labels, dropdown lists, text boxes and a hidden field for editing
 * event settings. Each builder creates one control, stores it in the page member of the same name
 * where there is one, sets its TemplateControl to this page and applies the stylesheet skin before
 * setting its own properties, so explicit values override skinned ones. Parent builders call child
 * builders and add the results through IParserAccessor.AddParsedSubObject, interleaved with
 * literal HTML, and that order is the render order. Each dropdown is placed inside a conditional
 * UpdatePanel whose content comes from a template delegate that runs only when the panel
 * instantiates its template.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class administration_aspx : global::Administration, System.Web.IHttpHandler {
        
        /// <summary>
        /// Returns an unnamed div that lays out the report area as a two-column table. It has two
        /// header labels, the site list box, the template update panel, the dashboard and PDF
        /// buttons, and a panel from __BuildControl__control1202. The centring style goes in as a
        /// raw attribute string through IAttributeAccessor, so it renders verbatim. The div has no
        /// ID and is not kept in a field, so code can reach it only through PanelReport's Controls
        /// collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control1200() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 265 "Administration.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-left: auto; margin-right: auto; width: 725px;");
            
            #line default
            #line hidden
            // The literal opens the table, its first row and first header cell, and leaves the
            // cell open. The label added next renders inside that cell. Literals and child
            // controls must stay in this alternating order, or the table's nesting breaks when the
            // page renders.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table border=\"0\" cellpadding=\'0\' cellspacing=\'5\' width=\"100%\">\r\n                          " +
                        "  <tr>\r\n                                <td class=\'reportBold\'>\r\n                  " +
                        "                  "));
            
            #line 269 "Administration.aspx"
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel16();
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            // Closes the first header cell and opens the second one, which receives the label from
            // __BuildControlLabel17.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td class=\'reportBo" +
                        "ld\'>\r\n                                    "));
            
            #line 271 "Administration.aspx"
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlLabel17();
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            // Closes the header row and opens the body row. The first body cell is top-aligned and
            // holds the list box stored as lbReportSites.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                   " +
                        "         <tr>\r\n                                <td valign=\"top\">\r\n                          " +
                        "          "));
            
            #line 276 "Administration.aspx"
            System.Web.UI.WebControls.ListBox __ctrl3;
            __ctrl3 = this.__BuildControllbReportSites();
            @__parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td valign=\"top\">" +
                        "\r\n                                    "));
            
            #line 278 "Administration.aspx"
            // The second body cell starts with the update panel from
            // __BuildControlUpdatePanelDDLTemplates. The buttons and the extra panel follow it in
            // the same cell.
            System.Web.UI.UpdatePanel __ctrl4;
            __ctrl4 = this.__BuildControlUpdatePanelDDLTemplates();
            @__parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            // The static markup between the update panel and the dashboard button is not written
            // inline here. CreateResourceBasedLiteralControl reads it from the page's embedded
            // resource by offset and length, and the last argument flags the block as ASCII-only.
            // If the markup changes, the offset and length must change with it.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(42651, 284, true));
            
            #line 284 "Administration.aspx"
            System.Web.UI.WebControls.Button __ctrl5;
            __ctrl5 = this.__BuildControlbtnGenDashboard();
            @__parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            // Non-breaking spaces keep a fixed gap between the dashboard button and the PDF button
            // on the same line.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    &nbsp;&nbsp;&nbsp;&nbsp;\r\n               " +
                        "                     "));
            
            #line 286 "Administration.aspx"
            System.Web.UI.WebControls.Button __ctrl6;
            __ctrl6 = this.__BuildControlbtnGenPdf();
            @__parser.AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            // A second resource-backed block of markup sits between the PDF button and the panel
            // built by __BuildControl__control1202. Its offset and length are read the same way as
            // the first block.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(42935, 284, true));
            
            #line 287 "Administration.aspx"
            System.Web.UI.WebControls.Panel __ctrl7;
            __ctrl7 = this.__BuildControl__control1202();
            @__parser.AddParsedSubObject(__ctrl7);
            
            #line default
            #line hidden
            // Closes the open cell, the body row and the table. The div is then returned to
            // PanelReport, which adds it as a child.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n              " +
                        "          </table>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the panel stored as PanelReport at 99 percent width and gives it the report div
        /// as its child. The skin is applied before ID and Width are set, so these two values win
        /// over any skinned width. The method runs once for each instantiation of the tab template,
        /// and each run replaces the page member with a new panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanelReport() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            #line 263 "Administration.aspx"
            // The page member is assigned right after construction, so the member and the control
            // added to the tree are one instance. Code-behind that changes PanelReport changes the
            // rendered panel.
            this.PanelReport = @__ctrl;
            
            #line default
            #line hidden
            
            #line 263 "Administration.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 263 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "PanelReport";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99, System.Web.UI.WebControls.UnitType.Percentage);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // A whitespace literal goes before the div and two line breaks go after it, so there
            // is vertical space below the report table inside the panel.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line 264 "Administration.aspx"
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControl__control1200();
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <br />\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the report tab. The tab passes in its content container, and this
        /// method fills it with the report panel between whitespace literals. Because it runs
        /// through a BuildTemplateMethod delegate, nothing here exists until the tab instantiates
        /// its template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control1199(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line 261 "Administration.aspx"
            System.Web.UI.WebControls.Panel __ctrl1;
            __ctrl1 = this.__BuildControlPanelReport();
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Builds a tab panel with no ID and no page member, so it can be found only through its
        /// parent's control tree. Its content is a CompiledTemplateBuilder wrapping
        /// __BuildControl__control1199, which defers building PanelReport and its children until
        /// the template is instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private AjaxControlToolkit.TabPanel __BuildControl__control1198() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            
            #line 260 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1199));
            // The header text is looked up in the SMResources global resources under the key
            // AdminPageTab_CompliReport. Convert.ToString with the current culture turns a null
            // lookup result into an empty string, so the tab then shows a blank header.
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPageTab_CompliReport"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// The labels built from here down are not stored in page members, so each one is reachable
        /// only through its parent's Controls collection. This one gets an explicit empty Text
        /// after its skin is applied, so it renders no text unless some code finds it in the tree
        /// and sets one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control1217() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 306 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.Text = "";
            return @__ctrl;
        }
        
        /// <summary>
        /// Like the labels that follow, this label takes its text from SMResources in the current
        /// culture. A missing or null entry shows up as an empty label and raises no error here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control1218() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 308 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventTemplateDescriptionText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption text from the DashboardEventSummaryEvCatHeader resource entry. It is built the
        /// same way as its neighbours and holds no reference to any list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control1219() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 318 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardEventSummaryEvCatHeader"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption from the EventAreaText entry. It shares the Event prefix with ddlEventArea but
        /// has no link to it in code; any pairing comes only from where the markup places it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control1220() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 324 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventAreaText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption from the EventDefinitionText entry. It is not set as AssociatedControlID for
        /// ddlEventDefinition or any other control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control1221() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 330 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventDefinitionText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption text from the ServiceLevelAgreementMinutesText entry. Only the label's text is
        /// set here; nothing ties it to any input's value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control1222() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 341 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ServiceLevelAgreementMinutesText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption from the EventPriorityText entry. Like the others it gets only skin and text,
        /// with no ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control1223() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 352 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventPriorityText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// The Open, Update and Close captions built here and in the next two methods follow the
        /// naming of ddlEventOpenTemplate, ddlEventUpdateTemplate and ddlEventCloseTemplate built
        /// further down.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control1224() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 371 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventTemplateOpenText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption from the EventTemplateUpdateText entry. Built the same way as the Open caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control1225() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 377 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventTemplateUpdateText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption from the EventTemplateCloseText entry. It is the last of the resource-text
        /// labels built here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control1226() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 383 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventTemplateCloseText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the leading item for ddlEventType2. Its value is "0" and its text comes from the
        /// AssetManagementCreateFieldValue resource entry. Selected is set to true, so this item
        /// stays the initial choice even after data-bound rows are appended behind it, until code
        /// or the user picks another.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1229() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Selected = true;
            @__ctrl.Value = "0";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementCreateFieldValue"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Receives the dropdown's Items collection rather than the dropdown itself and appends the
        /// single static item. This puts the item at index 0 before any data binding runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control1228(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1229();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the dropdown stored as ddlEventType2 at full width. It keeps its static leading
        /// item through binding and posts back as soon as the selection changes. It is the only
        /// list here that also handles DataBound, so code can adjust the list after its rows
        /// arrive.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlEventType2() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 399 "Administration.aspx"
            this.ddlEventType2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 399 "Administration.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 399 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "ddlEventType2";
            // With AppendDataBoundItems on, DataBind adds rows after the existing items instead of
            // clearing them. Bound to three rows, the list holds four items, with the "0" item at
            // index 0. With this setting off, binding would drop the static item.
            @__ctrl.AppendDataBoundItems = true;
            // AutoPostBack submits the form when the selection changes. CausesValidation is false,
            // so that postback skips the page's validators, and a half-filled form does not block
            // the change.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CausesValidation = false;
            
            #line 400 "Administration.aspx"
            System.Web.UI.WebControls.ListItemCollection @__ctrl1;
            @__ctrl1 = @__ctrl.Items;
            
            #line default
            #line hidden
            
            #line 400 "Administration.aspx"
            this.__BuildControl__control1228(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 401 "Administration.aspx"
            // The DataBound handler runs after DataBind has appended the bound rows, so it sees
            // the static item and the data-bound ones together. SelectedIndexChanged is raised on
            // a postback when the posted selection differs from the selection saved in view state.
            @__ctrl.DataBound += new System.EventHandler(this.ddlEventType2_OnDataBound);
            
            #line default
            #line hidden
            
            #line 402 "Administration.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlEventType2_OnSelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upEventType. It places ddlEventType2 in the panel's content container
        /// between whitespace literals. The dropdown and its page member exist only after the panel
        /// instantiates this template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control1227(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line 398 "Administration.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlEventType2();
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Builds the update panel stored as upEventType. In Conditional mode a partial postback
        /// re-renders this panel only when something inside it triggers the postback
        /// (ChildrenAsTriggers is left at its default of true), when a trigger is registered for
        /// it, or when code calls Update(). A change in ddlEventType2 therefore refreshes this
        /// panel, and other panels stay as they are unless code calls their Update().
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupEventType() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 396 "Administration.aspx"
            this.upEventType = @__ctrl;
            
            #line default
            #line hidden
            // The content is set as a template rather than added as a child. The dropdown is built
            // inside the template method, so ddlEventType2 is unset until the panel instantiates
            // this template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1227));
            @__ctrl.ID = "upEventType";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// A placeholder item of dashes with value "0", which becomes the first entry of
        /// ddlEventArea. Its value matches the leading items of the other event lists, so each list
        /// reports "0" while nothing else is chosen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1232() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "---------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the placeholder to the collection it is given. Each call builds a new ListItem, so
        /// no item instance is shared between lists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control1231(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1232();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the dropdown stored as ddlEventArea, with the same keep-items and auto-postback
        /// setup as ddlEventType2. CausesValidation is left at its default of true, so its
        /// automatic postback does run the page validators, and a failing validator makes
        /// Page.IsValid false for that request. There is no DataBound handler, only
        /// SelectedIndexChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlEventArea() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 413 "Administration.aspx"
            this.ddlEventArea = @__ctrl;
            
            #line default
            #line hidden
            
            #line 413 "Administration.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 413 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "ddlEventArea";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line 414 "Administration.aspx"
            System.Web.UI.WebControls.ListItemCollection @__ctrl1;
            @__ctrl1 = @__ctrl.Items;
            
            #line default
            #line hidden
            
            #line 414 "Administration.aspx"
            // The placeholder is added at construction time, so it stays at index 0 and any bound
            // rows from DataBind follow it.
            this.__BuildControl__control1231(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 415 "Administration.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlEventArea_OnSelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upEventArea. It places ddlEventArea between whitespace literals when
        /// the panel instantiates its template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control1230(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line 412 "Administration.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlEventArea();
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Conditional update panel around ddlEventArea. Its own dropdown's postback refreshes it.
        /// A change made to this list while handling another panel's postback shows in the browser
        /// only if code also calls Update() on this panel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupEventArea() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 410 "Administration.aspx"
            this.upEventArea = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1230));
            @__ctrl.ID = "upEventArea";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder item with value "0" for ddlEventDefinition. It is a separate instance from
        /// the area list's placeholder, so selecting it in one list does not mark it selected in
        /// the other.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1235() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "---------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends the placeholder so it sits ahead of any rows bound later.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control1234(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1235();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the dropdown stored as ddlEventDefinition, set up like ddlEventArea: it keeps its
        /// placeholder through binding, posts back on change with validation on, and raises
        /// SelectedIndexChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlEventDefinition() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 431 "Administration.aspx"
            this.ddlEventDefinition = @__ctrl;
            
            #line default
            #line hidden
            
            #line 431 "Administration.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 431 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "ddlEventDefinition";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line 432 "Administration.aspx"
            System.Web.UI.WebControls.ListItemCollection @__ctrl1;
            @__ctrl1 = @__ctrl.Items;
            
            #line default
            #line hidden
            
            #line 432 "Administration.aspx"
            this.__BuildControl__control1234(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 433 "Administration.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlEventDefinition_OnSelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upEventDefinition. It wraps ddlEventDefinition in whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control1233(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line 430 "Administration.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlEventDefinition();
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Conditional update panel around ddlEventDefinition. It re-renders on a partial postback
        /// only when its own list posts back, a trigger for it fires, or code calls Update().
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupEventDefinition() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 428 "Administration.aspx"
            this.upEventDefinition = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1233));
            @__ctrl.ID = "upEventDefinition";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the text box stored as txtTimeToResolve at full width, starting with the text
        /// "7200". With ReadOnly set, the browser shows the box as non-editable and the server does
        /// not load a posted value for it. Its Text therefore changes only through server code, and
        /// view state carries that value across postbacks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTimeToResolve() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 447 "Administration.aspx"
            this.txtTimeToResolve = @__ctrl;
            
            #line default
            #line hidden
            
            #line 447 "Administration.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 447 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "txtTimeToResolve";
            @__ctrl.ReadOnly = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.Text = "7200";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upTimeToResolve. It places txtTimeToResolve inside the panel's content
        /// container, followed by a literal that carries on the surrounding table markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control1236(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line 448 "Administration.aspx"
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtTimeToResolve();
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                        "));
        }
        
        /// <summary>
        /// Conditional update panel around txtTimeToResolve. The text box does not post back by
        /// itself, so this panel re-renders on a partial postback only through a registered trigger
        /// or an explicit Update() call. Setting Text from another panel's handler alone does not
        /// refresh what the browser shows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupTimeToResolve() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 445 "Administration.aspx"
            this.upTimeToResolve = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1236));
            @__ctrl.ID = "upTimeToResolve";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// First priority item, with value "1" and text from PriorityLow. None of the three
        /// priority items is marked Selected, so the list shows the first one it holds until a
        /// selection is made.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1239() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "PriorityLow"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Middle priority item, with value "5" and text from PriorityMedium.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1240() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "5";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "PriorityMedium"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Last priority item, with value "9" and text from PriorityHigh.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1241() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "9";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "PriorityHigh"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three priority items in a fixed order, so indexes and values differ. Index 0
        /// holds "1", index 1 holds "5" and index 2 holds "9". Code must read SelectedValue rather
        /// than SelectedIndex to get these values, because SelectedIndex 1 means the value "5".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control1238(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1239();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control1240();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control1241();
            __ctrl.Add(@__ctrl3);
        }
        
        /// <summary>
        /// Builds the dropdown stored as ddlEventPriority with only the three static items. Unlike
        /// the other lists it leaves AppendDataBoundItems off. It posts back on change with
        /// validation left on, and it raises ddlEventPriority_SelectedIndexChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlEventPriority() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 465 "Administration.aspx"
            this.ddlEventPriority = @__ctrl;
            
            #line default
            #line hidden
            
            #line 465 "Administration.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 465 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "ddlEventPriority";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line 466 "Administration.aspx"
            System.Web.UI.WebControls.ListItemCollection @__ctrl1;
            @__ctrl1 = @__ctrl.Items;
            
            #line default
            #line hidden
            
            #line 466 "Administration.aspx"
            // The priority items are filled through the Items collection before the change handler
            // is attached. Filling the list therefore raises no change event.
            this.__BuildControl__control1238(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 467 "Administration.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlEventPriority_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upEventPriority. It wraps ddlEventPriority in whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control1237(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line 464 "Administration.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlEventPriority();
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Conditional update panel around ddlEventPriority. A priority change refreshes this panel
        /// by itself. Other panels, such as upTimeToResolve, re-render only if code calls their
        /// Update() or a trigger is registered for them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupEventPriority() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 462 "Administration.aspx"
            this.upEventPriority = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1237));
            @__ctrl.ID = "upEventPriority";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading "0" item for ddlEventOpenTemplate, with text from EventNoneText. The update and
        /// close lists get the same kind of item from their own builders, so each list holds its
        /// own instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1244() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventNoneText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control1243(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1244();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the dropdown stored as ddlEventOpenTemplate at full width. It keeps its leading
        /// "0" item ahead of any bound rows. Without AutoPostBack or a change handler, its
        /// selection reaches the server only when some other control submits the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlEventOpenTemplate() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 506 "Administration.aspx"
            this.ddlEventOpenTemplate = @__ctrl;
            
            #line default
            #line hidden
            
            #line 506 "Administration.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 506 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "ddlEventOpenTemplate";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CausesValidation = false;
            
            #line 507 "Administration.aspx"
            System.Web.UI.WebControls.ListItemCollection @__ctrl1;
            @__ctrl1 = @__ctrl.Items;
            
            #line default
            #line hidden
            
            #line 507 "Administration.aspx"
            // The leading item is added before any binding, so it stays first after DataBind
            // appends rows.
            this.__BuildControl__control1243(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upEventOpenTemplate. It places ddlEventOpenTemplate between whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control1242(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line 505 "Administration.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlEventOpenTemplate();
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Conditional update panel around ddlEventOpenTemplate. Its list never posts back by
        /// itself, so new options or a new selection set from code reach the browser only after a
        /// trigger for this panel or a call to its Update().
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupEventOpenTemplate() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 503 "Administration.aspx"
            this.upEventOpenTemplate = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1242));
            @__ctrl.ID = "upEventOpenTemplate";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading "0" item for ddlEventUpdateTemplate, with text from EventNoneText. It is built
        /// separately so its Selected state is independent of the other template lists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1247() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventNoneText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control1246(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1247();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the dropdown stored as ddlEventUpdateTemplate, with the same setup as
        /// ddlEventOpenTemplate: it keeps its leading item, does not post back on change and has no
        /// handler attached here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlEventUpdateTemplate() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 528 "Administration.aspx"
            this.ddlEventUpdateTemplate = @__ctrl;
            
            #line default
            #line hidden
            
            #line 528 "Administration.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 528 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "ddlEventUpdateTemplate";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CausesValidation = false;
            
            #line 529 "Administration.aspx"
            System.Web.UI.WebControls.ListItemCollection @__ctrl1;
            @__ctrl1 = @__ctrl.Items;
            
            #line default
            #line hidden
            
            #line 529 "Administration.aspx"
            this.__BuildControl__control1246(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upEventUpdateTemplate. It wraps ddlEventUpdateTemplate in whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control1245(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line 527 "Administration.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlEventUpdateTemplate();
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Conditional update panel around ddlEventUpdateTemplate. It refreshes only through a
        /// registered trigger or an explicit Update() call, since its list does not post back.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupEventUpdateTemplate() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 525 "Administration.aspx"
            this.upEventUpdateTemplate = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1245));
            @__ctrl.ID = "upEventUpdateTemplate";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Leading "0" item for ddlEventCloseTemplate, with text from EventNoneText, built as its
        /// own instance like the other two.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control1250() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventNoneText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control1249(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control1250();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the dropdown stored as ddlEventCloseTemplate, the third list set up like the open
        /// and update lists: it keeps its leading item through binding and posts no change event of
        /// its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlEventCloseTemplate() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 550 "Administration.aspx"
            this.ddlEventCloseTemplate = @__ctrl;
            
            #line default
            #line hidden
            
            #line 550 "Administration.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 550 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "ddlEventCloseTemplate";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.CausesValidation = false;
            
            #line 551 "Administration.aspx"
            System.Web.UI.WebControls.ListItemCollection @__ctrl1;
            @__ctrl1 = @__ctrl.Items;
            
            #line default
            #line hidden
            
            #line 551 "Administration.aspx"
            this.__BuildControl__control1249(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upEventCloseTemplate. It wraps ddlEventCloseTemplate in whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void __BuildControl__control1248(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line 549 "Administration.aspx"
            System.Web.UI.WebControls.DropDownList __ctrl1;
            __ctrl1 = this.__BuildControlddlEventCloseTemplate();
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Conditional update panel around ddlEventCloseTemplate. As with the other two template
        /// panels, new content set from code shows only after a trigger for this panel or a call to
        /// Update().
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupEventCloseTemplate() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 547 "Administration.aspx"
            this.upEventCloseTemplate = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1248));
            @__ctrl.ID = "upEventCloseTemplate";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the editable text box stored as txtEventType at 97 percent width. It has no
        /// initial text, and it is not wrapped in an update panel by any builder here. What the
        /// user types is loaded into Text on postback, because ReadOnly is not set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtEventType() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 572 "Administration.aspx"
            this.txtEventType = @__ctrl;
            
            #line default
            #line hidden
            
            #line 572 "Administration.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 572 "Administration.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            @__ctrl.ID = "txtEventType";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(97, System.Web.UI.WebControls.UnitType.Percentage);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field stored as hdnEventType. Its Value travels with each form post
        /// and round-trips between client and server without being shown on the page. Unlike the
        /// other builders, this one applies no stylesheet skin: only the page member,
        /// TemplateControl and ID are set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnEventType() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            
            #line 593 "Administration.aspx"
            this.hdnEventType = @__ctrl;
            
            #line default
            #line hidden
            
            #line 593 "Administration.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            @__ctrl.ID = "hdnEventType";
            return @__ctrl;
        }
    }
}
