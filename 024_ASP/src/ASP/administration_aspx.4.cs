/*
 * Builds part of the administration page's control tree: the ticket-template editor panel and a
 * paged grid of saved ticket templates. Each builder creates one control and calls further
 * builders for its children. It attaches those children in order with AddParsedSubObject, between
 * literal markup, and most builders store the new control in a page field so page handlers can
 * reach it. UpdatePanel contents and grid column templates are held only as delegates, which run
 * when the panel or grid instantiates them; for item templates that is once per data row. Wiring
 * at the end of each builder connects clicks, row commands, row binding and radio changes to
 * handlers on the page.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    
    
    /// <summary>
    /// administration_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class administration_aspx : global::Administration, System.Web.IHttpHandler {
        
        /// <summary>
        /// BuildControl__control249 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control249() {
            // Placeholder entry for the row 5 event dropdown. It shows dashes and carries value
            // "0", so SelectedValue reads "0" while this entry is chosen.
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "------";
            __ctrl.Value = "0";
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control248 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control248(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            // Adds the single item defined here to the dropdown's collection, which puts the
            // placeholder at index 0.
            System.Web.UI.WebControls.ListItem listItem1;
            listItem1 = this.__BuildControl__control249();
            __ctrl.Add(listItem1);
        }
        
        /// <summary>
        /// BuildControlddlChildTemplate_EventDefinition5 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventDefinition5() {
            // Creates the event dropdown for the fifth child template row. It runs only when the
            // content template of upEventDefinition5 is instantiated, and it stores the control in
            // a page field so handlers can read it without searching the panel.
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventDefinition5 = __ctrl;
            __ctrl.TemplateControl = this;
            // The theme skin is applied before ID, CssClass and items are set, so those explicit
            // values take precedence over anything the skin supplies.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlChildTemplate_EventDefinition5";
            __ctrl.CssClass = "templateDDL";
            // Items are added after styling. The placeholder therefore becomes the first entry in
            // the list.
            this.__BuildControl__control248(__ctrl.Items);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control247 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control247(System.Web.UI.Control __ctrl) {
            // Content template of upEventDefinition5: whitespace, the dropdown, then whitespace.
            // The container passed in is the panel's template container, not the page, so the
            // dropdown becomes a child of that container.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            System.Web.UI.WebControls.DropDownList ddlChildTemplate_EventDefinition5;
            ddlChildTemplate_EventDefinition5 = this.__BuildControlddlChildTemplate_EventDefinition5();
            __parser.AddParsedSubObject(ddlChildTemplate_EventDefinition5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
        }

        /// <summary>
        /// BuildControlupEventDefinition5 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupEventDefinition5() {
            // Wraps the row 5 dropdown in its own UpdatePanel so it can be re-rendered by a
            // partial postback without redrawing the rest of the row.
            System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new System.Web.UI.UpdatePanel();
            this.upEventDefinition5 = __ctrl;
            // Only a delegate to __BuildControl__control247 is stored. The dropdown and its page
            // field are created when the panel builds its contents, not here.
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control247));
            __ctrl.ID = "upEventDefinition5";
            // Conditional mode limits re-rendering to async postbacks caused by this panel's own
            // triggers or children, or to explicit Update() calls. In the default mode, every
            // async postback on the page would refresh it.
            __ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control246 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control246() {
            // Fifth cell added to row 5. It holds the event UpdatePanel between whitespace
            // literals, which makes the panel a child of this td.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.UpdatePanel upEventDefinition5;
            upEventDefinition5 = this.__BuildControlupEventDefinition5();
            __parser.AddParsedSubObject(upEventDefinition5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControltxtChildTemplate_Summary5 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtChildTemplate_Summary5() {
            // Summary text box for child template row 5, kept in a page field for server-side
            // reading. The skin is applied first, so the CSS class set afterwards overrides any
            // skin value.
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtChildTemplate_Summary5 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtChildTemplate_Summary5";
            __ctrl.CssClass = "templateTextbox";
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control250 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control250() {
            // Sixth cell of row 5. It contains only the summary box and no whitespace literals, so
            // the td renders with the box alone.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.TextBox txtChildTemplate_Summary5;
            txtChildTemplate_Summary5 = this.__BuildControltxtChildTemplate_Summary5();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(txtChildTemplate_Summary5);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlLabel61 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel61() {
            // Label61 renders "*" with class "hideWarning". Visible is left untouched here, so the
            // label is always emitted into the HTML, and whether it appears depends on the
            // stylesheet rules for that class.
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.Label61 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label61";
            __ctrl.CssClass = "hideWarning";
            __ctrl.Text = "*";
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control251 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control251() {
            // Seventh and last cell of row 5, holding Label61.
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label Label61;
            Label61 = this.__BuildControlLabel61();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(Label61);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control237 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control237(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            // Adds the seven cells of row 5 in display order: the cells from builders 238, 239,
            // 240 and 242, then the event dropdown cell (246), the summary cell (250) and the
            // marker cell (251). The order of these Add calls is the column order, so moving a
            // call moves a column.
            System.Web.UI.HtmlControls.HtmlTableCell htmlTableCell1;
            htmlTableCell1 = this.__BuildControl__control238();
            __ctrl.Add(htmlTableCell1);
            System.Web.UI.HtmlControls.HtmlTableCell htmlTableCell2;
            htmlTableCell2 = this.__BuildControl__control239();
            __ctrl.Add(htmlTableCell2);
            System.Web.UI.HtmlControls.HtmlTableCell htmlTableCell3;
            htmlTableCell3 = this.__BuildControl__control240();
            __ctrl.Add(htmlTableCell3);
            System.Web.UI.HtmlControls.HtmlTableCell htmlTableCell5;
            htmlTableCell5 = this.__BuildControl__control242();
            __ctrl.Add(htmlTableCell5);
            System.Web.UI.HtmlControls.HtmlTableCell htmlTableCell8;
            htmlTableCell8 = this.__BuildControl__control246();
            __ctrl.Add(htmlTableCell8);
            System.Web.UI.HtmlControls.HtmlTableCell htmlTableCell9;
            htmlTableCell9 = this.__BuildControl__control250();
            __ctrl.Add(htmlTableCell9);
            System.Web.UI.HtmlControls.HtmlTableCell htmlTableCell10;
            htmlTableCell10 = this.__BuildControl__control251();
            __ctrl.Add(htmlTableCell10);
        }

        /// <summary>
        /// BuildControlchildtemplaterow5 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlchildtemplaterow5() {
            // Fifth child template row. It is stored in childtemplaterow5 and given an ID so
            // server code can address this particular row.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.childtemplaterow5 = __ctrl;
            __ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "hdnchildTemplateRow");
            __ctrl.ID = "childtemplaterow5";
            // Cells are built after the ID is assigned. Their naming therefore sits under a row
            // that already has its final ID.
            this.__BuildControl__control237(__ctrl.Cells);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlbtnAddChildTemplateRow method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAddChildTemplateRow() {
            // The " + " button in the footer of the child table. Its OnClientClick returns
            // addChildRow()'s result, and a false result stops the browser from submitting. No
            // server Click handler is attached here, so a submit it allows is a postback with no
            // button-specific server work.
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnAddChildTemplateRow = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnAddChildTemplateRow";
            __ctrl.Text = " + ";
            __ctrl.OnClientClick = "return addChildRow();";
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControllblTemplateAddChild method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTemplateAddChild() {
            // Label next to the add button. Its text is looked up in the global resource set
            // "SMResources" under key "Admin_TixAndEvts_AddChildTicket" for the current UI
            // culture.
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblTemplateAddChild = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblTemplateAddChild";
            // Convert.ToString turns a null resource result into an empty string instead of
            // failing, so a missing value shows as a blank label.
            __ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_AddChildTicket"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control168 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control168(System.Web.UI.Control __ctrl) {
            // Content template of upTicketTemplateChildren, in order: line breaks, Label35, a
            // block of static markup, the header row, rows 1 to 5, then a footer row built from
            // literals around the add button and its label, and closing markup. The literals open
            // and close HTML elements around the controls, so moving a control without its
            // neighbouring literals breaks the table structure.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                            <br />\r\n                                            <br />\r\n\r\n                                            "));
            System.Web.UI.WebControls.Label Label35;
            Label35 = this.__BuildControlLabel35();
            __parser.AddParsedSubObject(Label35);
            // CreateResourceBasedLiteralControl inserts static markup held in the page's string
            // resource rather than an inline string. That markup sits between Label35 and the
            // header row.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(38137, 256, true));
            System.Web.UI.HtmlControls.HtmlTableRow childtemplateheader;
            childtemplateheader = this.__BuildControlchildtemplateheader();
            __parser.AddParsedSubObject(childtemplateheader);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.HtmlControls.HtmlTableRow childtemplaterow1;
            childtemplaterow1 = this.__BuildControlchildtemplaterow1();
            __parser.AddParsedSubObject(childtemplaterow1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.HtmlControls.HtmlTableRow childtemplaterow2;
            childtemplaterow2 = this.__BuildControlchildtemplaterow2();
            __parser.AddParsedSubObject(childtemplaterow2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.HtmlControls.HtmlTableRow childtemplaterow3;
            childtemplaterow3 = this.__BuildControlchildtemplaterow3();
            __parser.AddParsedSubObject(childtemplaterow3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.HtmlControls.HtmlTableRow childtemplaterow4;
            childtemplaterow4 = this.__BuildControlchildtemplaterow4();
            __parser.AddParsedSubObject(childtemplaterow4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.HtmlControls.HtmlTableRow childtemplaterow5;
            childtemplaterow5 = this.__BuildControlchildtemplaterow5();
            __parser.AddParsedSubObject(childtemplaterow5);
            // This literal opens the footer row and its first two cells. The add button goes into
            // the second cell; the next literal closes that cell and opens a three-column cell for
            // the label.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <tr class=\"childTemplateFooter\">\r\n                                                    <td></td>\r\n                                                    <td>"));
            System.Web.UI.WebControls.Button btnAddChildTemplateRow;
            btnAddChildTemplateRow = this.__BuildControlbtnAddChildTemplateRow();
            __parser.AddParsedSubObject(btnAddChildTemplateRow);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n                                                    <td colspan=\"3\">"));
            System.Web.UI.WebControls.Label lblTemplateAddChild;
            lblTemplateAddChild = this.__BuildControllblTemplateAddChild();
            __parser.AddParsedSubObject(lblTemplateAddChild);
            // The markup that follows the label, closing the footer, also comes from the page's
            // string resource.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(38393, 312, true));
        }
        
        /// <summary>
        /// BuildControlupTicketTemplateChildren method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupTicketTemplateChildren() {
            // UpdatePanel for the child ticket table. The table's controls, including all five
            // rows and their page fields, are built only when __BuildControl__control168 runs as
            // its content template.
            System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new System.Web.UI.UpdatePanel();
            this.upTicketTemplateChildren = __ctrl;
            // Because only the delegate is stored, the rows do not exist at the moment this method
            // returns.
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control168));
            __ctrl.ID = "upTicketTemplateChildren";
            // Conditional mode keeps the child table from re-rendering on async postbacks that do
            // not involve it.
            __ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControllblChildTemplateWarning1 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblChildTemplateWarning1() {
            // First of three red warning labels, all with class "hide". ForeColor renders as an
            // inline color style, while the class controls display through the stylesheet. Its
            // text comes from key "Admin_TixAndEvts_Warning1".
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblChildTemplateWarning1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblChildTemplateWarning1";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.CssClass = "hide";
            __ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_Warning1"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControllblChildTemplateWarning2 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblChildTemplateWarning2() {
            // Second warning label, identical to the first except for its field, its ID and the
            // resource key "Admin_TixAndEvts_Warning2".
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblChildTemplateWarning2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblChildTemplateWarning2";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.CssClass = "hide";
            __ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_Warning2"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControllblChildTemplateWarning3 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblChildTemplateWarning3() {
            // Third warning label, identical to the others except for its field, its ID and the
            // resource key "Admin_TixAndEvts_Warning3".
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblChildTemplateWarning3 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblChildTemplateWarning3";
            __ctrl.ForeColor = System.Drawing.Color.Red;
            __ctrl.CssClass = "hide";
            __ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_Warning3"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlbtnTemplateSave method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnTemplateSave() {
            // Save button for the template editor. Its caption comes from
            // "Admin_TixAndEvts_SaveTemplate".
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            this.btnTemplateSave = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnTemplateSave";
            __ctrl.CssClass = "btn";
            // The browser runs saveTicketTemplate() and returns its result. A false result cancels
            // the submit, so the server handler runs only when that script lets the postback
            // through.
            __ctrl.OnClientClick = "return saveTicketTemplate()";
            __ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SaveTemplate"), System.Globalization.CultureInfo.CurrentCulture);
            // On a postback sent by this button, Click fires and calls btnTemplateSave_OnClick on
            // the page.
            __ctrl.Click += new System.EventHandler(this.btnTemplateSave_OnClick);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlpanelCreateTicketTemplate method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelCreateTicketTemplate() {
            // Editor panel with class "toggleTemplatePanel". Its children, in order, are
            // upCreateTicketTemplate (built by another method of this class),
            // upTicketTemplateChildren, the three warnings and the save button, separated by
            // literal markup. The Panel itself receives its children here; controls inside the two
            // UpdatePanels are created only when those panels instantiate their templates.
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            this.panelCreateTicketTemplate = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "panelCreateTicketTemplate";
            __ctrl.CssClass = "toggleTemplatePanel";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.UpdatePanel upCreateTicketTemplate;
            upCreateTicketTemplate = this.__BuildControlupCreateTicketTemplate();
            __parser.AddParsedSubObject(upCreateTicketTemplate);
            // The clear:both div makes the child table start below any floated content above it.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        \r\n                                        <br />\r\n                                        <br />\r\n\r\n                                        <div style=\"clear:both;\"></div>\r\n                                        "));
            System.Web.UI.UpdatePanel upTicketTemplateChildren;
            upTicketTemplateChildren = this.__BuildControlupTicketTemplateChildren();
            __parser.AddParsedSubObject(upTicketTemplateChildren);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.Label lblChildTemplateWarning1;
            lblChildTemplateWarning1 = this.__BuildControllblChildTemplateWarning1();
            __parser.AddParsedSubObject(lblChildTemplateWarning1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.Label lblChildTemplateWarning2;
            lblChildTemplateWarning2 = this.__BuildControllblChildTemplateWarning2();
            __parser.AddParsedSubObject(lblChildTemplateWarning2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.Label lblChildTemplateWarning3;
            lblChildTemplateWarning3 = this.__BuildControllblChildTemplateWarning3();
            __parser.AddParsedSubObject(lblChildTemplateWarning3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <br />\r\n                                        \r\n                                        "));
            System.Web.UI.WebControls.Button btnTemplateSave;
            btnTemplateSave = this.__BuildControlbtnTemplateSave();
            __parser.AddParsedSubObject(btnTemplateSave);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                        "));
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control257 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControl__control257() {
            // Delete icon placed inside each grid row's delete link. It is created once per row,
            // so the page keeps no field for it, and the ID "imgDeleteButton" repeats in every row
            // under that row's naming container.
            System.Web.UI.WebControls.Image __ctrl;
            __ctrl = new System.Web.UI.WebControls.Image();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "imgDeleteButton";
            __ctrl.CssClass = "deleteButton";
            __ctrl.ImageUrl = "images/x.PNG";
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control256 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control256() {
            // Per-row delete link wrapping the icon. Its CommandName "deleteTemplate" is carried
            // by the click postback, which bubbles to the grid's RowCommand and reaches
            // gridTicketTemplates_OnRowCommand.
            System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.LinkButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbtnDeleteTemplate";
            // The row command handler can distinguish this command from others by the name
            // "deleteTemplate".
            __ctrl.CommandName = "deleteTemplate";
            System.Web.UI.WebControls.Image imgDeleteButton;
            imgDeleteButton = this.__BuildControl__control257();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(imgDeleteButton);
            // CommandArgument stays unset until the row data-binds. Only then does the handler
            // below fill it.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control256);
            return __ctrl;
        }
        
        /// <summary>
        /// DataBinding handler method for lbtnDeleteTemplate.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control256(object sender, System.EventArgs e) {
            // Runs when a row's delete link data-binds. this.Eval reads "templateID" from the data
            // item currently being bound, which is this row's record.
            System.Web.UI.WebControls.LinkButton target;
            target = ((System.Web.UI.WebControls.LinkButton)(sender));
            System.Web.UI.IDataItemContainer BindingContainer;
            BindingContainer = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // The value is turned into text for CommandArgument; for example, templateID 7 gives
            // "7", and a null value gives an empty string.
            target.CommandArgument = System.Convert.ToString(this.Eval("templateID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// BuildControl__control255 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control255(System.Web.UI.Control __ctrl) {
            // Item template of the first grid column: the delete link between whitespace. The grid
            // calls it once for each data row.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.LinkButton lbtnDeleteTemplate;
            lbtnDeleteTemplate = this.__BuildControl__control256();
            __parser.AddParsedSubObject(lbtnDeleteTemplate);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// BuildControl__control258 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control258(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            // Sets the header cell of the delete column to 2 percent of the table width.
            __ctrl.Width = new System.Web.UI.WebControls.Unit(2, System.Web.UI.WebControls.UnitType.Percentage);
        }

        /// <summary>
        /// BuildControl__control254 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control254() {
            // First grid column, holding the delete link.
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            // The bindable builder has a null extraction method, so this column yields no two-way
            // bound values and only one-way Eval binding applies.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control255), null);
            // Header styling is applied after the item template has been assigned.
            this.__BuildControl__control258(__ctrl.HeaderStyle);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control259 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control259() {
            // Second column. It shows the raw "eventid" value as text, with cell class
            // "ticketTemplateLabel" and a header taken from key "EventNameText".
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "eventid";
            // A sort expression is set, but the grid has AllowSorting false, so the header does
            // not render as a sort link.
            __ctrl.SortExpression = "eventid";
            __ctrl.ItemStyle.CssClass = "ticketTemplateLabel";
            __ctrl.HeaderText = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "EventNameText"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control260 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control260() {
            // Third column, showing "templateDesc" under the "DescriptionText" header. BoundField
            // HTML-encodes the value by default, so markup in a description is displayed as text.
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "templateDesc";
            __ctrl.SortExpression = "templateDesc";
            __ctrl.HeaderText = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "DescriptionText"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control263 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control263() {
            // Header label of the status column, with text from "StatusText". It is created once,
            // for the header row only.
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "Label38";
            __ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "StatusText"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control262 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control262(System.Web.UI.Control __ctrl) {
            // Header template of the status column: Label38 between whitespace.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label Label38;
            Label38 = this.__BuildControl__control263();
            __parser.AddParsedSubObject(Label38);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// BuildControl__control265 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control265() {
            // Per-row hidden field holding templateStatus. No page field refers to it, so it has
            // to be reached through its row.
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdnTemplateStatus";
            // Its value is filled only when the row data-binds.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control265);
            return __ctrl;
        }
        
        /// <summary>
        /// DataBinding handler method for hdnTemplateStatus.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control265(object sender, System.EventArgs e) {
            // Copies the current row's "templateStatus" into the hidden field as text, for example
            // status 1 becomes "1". A null value becomes an empty string.
            System.Web.UI.WebControls.HiddenField target;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer BindingContainer;
            BindingContainer = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // Because the field keeps this value across the postback, a later handler can compare
            // the bound status with the radio choice.
            target.Value = System.Convert.ToString(this.Eval("templateStatus"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// BuildControl__control266 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control266() {
            // Per-row hidden field holding the same templateID that the delete link receives as
            // its CommandArgument and that the grid stores in DataKeys.
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdnTemplateID";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control266);
            return __ctrl;
        }
        
        /// <summary>
        /// DataBinding handler method for hdnTemplateID.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control266(object sender, System.EventArgs e) {
            // Writes the current row's "templateID" into the hidden field as text at bind time. A
            // null value becomes an empty string.
            System.Web.UI.WebControls.HiddenField target;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer BindingContainer;
            BindingContainer = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
            // The value is evaluated against the row being bound; calling this outside a
            // data-binding pass has no current item to read.
            target.Value = System.Convert.ToString(this.Eval("templateID"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// BuildControl__control269 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control269() {
            // "enabled" option with value "1". Its extra attribute is set through
            // IAttributeAccessor, so the browser calls alertSave3() when it is clicked.
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "enabled";
            __ctrl.Value = "1";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onclick", "alertSave3()");
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control270 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control270() {
            // "disabled" option with value "0", carrying the same alertSave3() click attribute.
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Text = "disabled";
            __ctrl.Value = "0";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onclick", "alertSave3()");
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control268 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control268(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            // Adds "enabled" at index 0 and "disabled" at index 1. Nothing here selects either
            // one, so neither is checked until code sets a selection or the user clicks.
            System.Web.UI.WebControls.ListItem listItem1;
            listItem1 = this.__BuildControl__control269();
            __ctrl.Add(listItem1);
            System.Web.UI.WebControls.ListItem listItem2;
            listItem2 = this.__BuildControl__control270();
            __ctrl.Add(listItem2);
        }
        
        /// <summary>
        /// BuildControl__control267 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControl__control267() {
            // Per-row status selector laid out horizontally. The sender passed to
            // rdoTemplateStatus_OnSelectedIndexChanged is the list of the clicked row, whose
            // siblings include hdnTemplateStatus and hdnTemplateID.
            System.Web.UI.WebControls.RadioButtonList __ctrl;
            __ctrl = new System.Web.UI.WebControls.RadioButtonList();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "rdoTemplateStatus";
            // AutoPostBack makes a click submit at once. On that postback, switching for example
            // from index 0 ("enabled") to 1 ("disabled") counts as a change and raises
            // SelectedIndexChanged.
            __ctrl.AutoPostBack = true;
            __ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            this.__BuildControl__control268(__ctrl.Items);
            // The handler is attached separately to each row's list instance.
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoTemplateStatus_OnSelectedIndexChanged);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control264 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control264(System.Web.UI.Control __ctrl) {
            // Item template of the status column: two hidden fields followed by the radio list.
            // All three share the row as naming container, so their IDs repeat per row without
            // clashing.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.HiddenField hdnTemplateStatus;
            hdnTemplateStatus = this.__BuildControl__control265();
            __parser.AddParsedSubObject(hdnTemplateStatus);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.HiddenField hdnTemplateID;
            hdnTemplateID = this.__BuildControl__control266();
            __parser.AddParsedSubObject(hdnTemplateID);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RadioButtonList rdoTemplateStatus;
            rdoTemplateStatus = this.__BuildControl__control267();
            __parser.AddParsedSubObject(rdoTemplateStatus);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }

        /// <summary>
        /// BuildControl__control261 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control261() {
            // Fourth grid column, the status column.
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            // The header template is a plain template and is built once, for the header row.
            __ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control262));
            // The item template is bindable with no extraction method, like the delete column.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control264), null);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control253 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control253(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            // Adds the columns in display order: delete link, event id, description, status. Cell
            // positions in a row follow this order.
            System.Web.UI.WebControls.TemplateField templateField1;
            templateField1 = this.__BuildControl__control254();
            __ctrl.Add(templateField1);
            System.Web.UI.WebControls.BoundField boundField2;
            boundField2 = this.__BuildControl__control259();
            __ctrl.Add(boundField2);
            System.Web.UI.WebControls.BoundField boundField3;
            boundField3 = this.__BuildControl__control260();
            __ctrl.Add(boundField3);
            System.Web.UI.WebControls.TemplateField templateField4;
            templateField4 = this.__BuildControl__control261();
            __ctrl.Add(templateField4);
        }

        /// <summary>
        /// BuildControlgrdTicketTemplates method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlgrdTicketTemplates() {
            // Grid listing saved ticket templates, with alternating rows in WhiteSmoke and no
            // borders on the grid or its header.
            System.Web.UI.WebControls.GridView __ctrl;
            __ctrl = new System.Web.UI.WebControls.GridView();
            this.grdTicketTemplates = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "grdTicketTemplates";
            __ctrl.HeaderStyle.CssClass = "gridTicketTemplatesHeader";
            __ctrl.CssClass = "gridTicketTemplates";
            // Only the four columns defined below appear. The other columns returned by the query
            // are not shown.
            __ctrl.AutoGenerateColumns = false;
            // With paging at 10 rows per page, 25 templates would show as three pages of 10, 10
            // and 5. Paging works without extra code because the grid is bound through a data
            // source control.
            __ctrl.PageSize = 10;
            __ctrl.AllowPaging = true;
            __ctrl.AllowSorting = false;
            // The data source is found by ID when binding happens. The SqlDataSource is added
            // after the grid in the same container, and it is found because both exist by the time
            // binding takes place.
            __ctrl.DataSourceID = "sqlTicketTemplates";
            // Each row's DataKeys entry holds its templateID. That value is available on postback
            // alongside the copies in the hidden field and the CommandArgument.
            __ctrl.DataKeyNames = new string[] {
                    "templateID"};
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            __ctrl.HeaderStyle.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            __ctrl.AlternatingRowStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.__BuildControl__control253(__ctrl.Columns);
            // RowDataBound fires after a row's controls have run their DataBinding handlers above,
            // so its handler sees the hidden fields already filled.
            __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gridTicketTemplates_OnRowDataBound);
            // RowCommand receives the delete link's "deleteTemplate" command together with its
            // templateID argument.
            __ctrl.RowCommand += new System.Web.UI.WebControls.GridViewCommandEventHandler(this.gridTicketTemplates_OnRowCommand);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControlsqlTicketTemplates method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlsqlTicketTemplates() {
            // Data source for the grid. It selects every row and column of SMTicket_Templates,
            // with no parameters or filter.
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            __ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.sqlTicketTemplates = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "sqlTicketTemplates";
            __ctrl.SelectCommand = "SELECT * FROM SMTicket_Templates";
            // The connection string is read from the connectionStrings configuration entry named
            // "syamdbConnectionString".
            __ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        /// <summary>
        /// BuildControl__control252 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control252(System.Web.UI.Control __ctrl) {
            // Content template of upTicketTemplates: line breaks, the grid, its data source, then
            // more breaks. The SqlDataSource renders no visible output.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            \r\n                                            <br />\r\n                                            <br />\r\n\r\n                                            "));
            System.Web.UI.WebControls.GridView grdTicketTemplates;
            grdTicketTemplates = this.__BuildControlgrdTicketTemplates();
            __parser.AddParsedSubObject(grdTicketTemplates);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.SqlDataSource sqlTicketTemplates;
            sqlTicketTemplates = this.__BuildControlsqlTicketTemplates();
            __parser.AddParsedSubObject(sqlTicketTemplates);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n\r\n                                            <br />\r\n                                            <br />\r\n\r\n                                        "));
        }

        /// <summary>
        /// BuildControlupTicketTemplates method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupTicketTemplates() {
            // UpdatePanel around the template grid, created here with its content delegated to
            // __BuildControl__control252.
            System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new System.Web.UI.UpdatePanel();
            this.upTicketTemplates = __ctrl;
            // The grid and its data source are created only when this template is instantiated.
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control252));
            __ctrl.ID = "upTicketTemplates";
            // In Conditional mode, postbacks from the grid's paging links, delete links and radio
            // lists, as children of this panel, refresh it, while async postbacks from other
            // panels leave it unchanged.
            __ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return __ctrl;
        }
    }
}
