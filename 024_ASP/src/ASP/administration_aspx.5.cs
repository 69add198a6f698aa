/*
 * Builds part of the server control tree for the administration page: a ticket-template panel
 * placed inside an accordion pane, and the service-level settings area, made of a caption, a
 * business-hours header row, and the Monday row of start and end time inputs with their
 * validators. Each builder creates one control, stores it in a page field if it has an ID, applies
 * the page skin, sets properties, and returns it, so parents assemble children by calling builders
 * in markup order. Template builders fill a container they are handed and create their controls
 * only when that template is instantiated. Whitespace literals between children keep the rendered
 * HTML matching the page markup.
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
    using System.Diagnostics;
    using System.Resources;
    using AjaxControlToolkit;
    
    
    public partial class administration_aspx : global::Administration, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the ticket-template panel and appends its children in markup order: a definition
        /// label, an update panel, a hidden field, a create-template panel and a second update
        /// panel, with literal markup between them. The order of the AddParsedSubObject calls is
        /// the render order, so moving a call moves that block on the page. Each child comes from
        /// its own builder, which also assigns the matching page field as a side effect.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelTicketTemplates() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            // Publishing the panel through the page field before it is filled lets page code reach
            // it by name; the field stays null until this builder runs.
            this.panelTicketTemplates = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applying the stylesheet theme before the ID and children are set lets values
            // assigned here win over skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelTicketTemplates";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    \r\n                                        <br />\r\n\r\n                                        "));
            System.Web.UI.WebControls.Label __ctrl1;
            // The label builder also stores the label in its page field, so calling it has effects
            // beyond producing the child.
            __ctrl1 = this.__BuildControllblTicketTemplateDefinition();
            @__parser.AddParsedSubObject(__ctrl1);
            // Adds a literal whose markup is read from the page's embedded resource block, located
            // by the offset and length passed here; the final argument marks that text as
            // ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0x9731, 0x104, true));
            System.Web.UI.UpdatePanel __ctrl10;
            // The update panel is inserted between the resource literal and the hidden field, and
            // its contents are produced by its own builder.
            __ctrl10 = this.__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.HiddenField __ctrl28;
            __ctrl28 = this.__BuildControlHiddenField1();
            @__parser.AddParsedSubObject(__ctrl28);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.Panel __ctrl29;
            // The nested create-template panel comes after the hidden field, so it renders below
            // it inside this panel.
            __ctrl29 = this.__BuildControlpanelCreateTicketTemplate();
            @__parser.AddParsedSubObject(__ctrl29);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                        "));
            System.Web.UI.UpdatePanel __ctrl159;
            // The second update panel is the last child, so it renders at the bottom of the panel
            // just before the closing whitespace.
            __ctrl159 = this.__BuildControlupTicketTemplates();
            @__parser.AddParsedSubObject(__ctrl159);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            // The caller receives the fully populated panel; nothing is attached to the page here,
            // so the control enters the tree only once a parent adds it.
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the content template of the accordion pane: it wraps the ticket-template panel in
        /// a fixed-height div. It runs each time the template is instantiated into the container it
        /// is passed, so the panel and its field are created at that point rather than when the
        /// pane is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control165(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The div and its closing tag are split across two literals around the panel, so the
            // panel must be added between them for the HTML to nest correctly.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <div style=\"height:740px;margin-left:20px;\">\r\n                                    "));
            System.Web.UI.WebControls.Panel __ctrl1;
            __ctrl1 = this.__BuildControlpanelTicketTemplates();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            "));
        }
        
        /// <summary>
        /// Creates the accordion pane that holds ticket templates, stores it in the pane field and
        /// attaches header and content templates. The templates are delegates to builder methods,
        /// so their controls are not built until the accordion instantiates them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.AccordionPane __BuildControlpane4() {
            AjaxControlToolkit.AccordionPane @__ctrl;
            @__ctrl = new AjaxControlToolkit.AccordionPane();
            this.pane4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // The header template delegates to a builder whose code appears elsewhere in the
            // class; only the binding is made here.
            @__ctrl.Header = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control164));
            // Binding the content template to the method above means the ticket-template panel is
            // built lazily, when the pane's content is instantiated.
            @__ctrl.Content = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control165));
            @__ctrl.ID = "pane4";
            // The CSS class is set after the skin is applied, so it overrides any class the skin
            // supplies.
            @__ctrl.CssClass = "accordionPane";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the service-level "saving" indicator label and publishes it through its page
        /// field so other code can find it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblSLASaving() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSLASaving = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSLASaving";
            @__ctrl.CssClass = "saving";
            // The inline style hides the label in the browser while leaving it server-visible, so
            // its markup is still rendered and can be shown on the client without a postback.
            @__ctrl.Attributes["style"] = "display:none;";
            // Text comes from the SMResources global resource for the current UI culture;
            // Convert.ToString turns a missing entry, returned as null, into an empty string, so
            // the label renders blank rather than throwing.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_Saving"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates an unnamed bold caption label for the service-level settings. Having no ID and
        /// no page field, it can only be reached through its parent's control collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control272() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Bold is set through the Font sub-property after the skin, so it overrides any
            // skinned font weight.
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_SLASettings"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a template container with the hidden saving label followed by the bold settings
        /// caption. Because the saving label is created here, the lblSLASaving field is assigned
        /// only when this template is instantiated.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control271(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblSLASaving();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control272();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Creates an unnamed bold label with the service-level agreement caption, resolved from
        /// SMResources, which yields an empty string when the key is missing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control274() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ServiceLevelAgreementText"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "availability" heading label used in the first business-hours header cell
        /// and stores it in its page field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblBusinessHourAvailability() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBusinessHourAvailability = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblBusinessHourAvailability";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AvailabilityText"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first header cell as a th element with left alignment and padding, holding
        /// the availability label between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control276() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Passing "th" to the constructor makes the cell render as a header cell instead of
            // the default td.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            @__ctrl.Attributes["style"] = "text-align:left;padding-right:20px;padding-left:6px;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblBusinessHourAvailability();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "from" heading label and stores it in its page field; its text comes from
        /// SMResources.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblBusinessHourFrom() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBusinessHourFrom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblBusinessHourFrom";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "FromText"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "from" header cell spanning four columns, the same count as the start-time
        /// cells built below: hour, colon, minute and AM/PM.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control277() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            // If the number of start-time cells changes, this span must change with it or the
            // headings drift out of line with their inputs.
            @__ctrl.ColSpan = 4;
            @__ctrl.Attributes["style"] = "text-align:left;";
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblBusinessHourFrom();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "to" heading label and stores it in its page field; its text comes from
        /// SMResources.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblBusinessHourTo() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBusinessHourTo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblBusinessHourTo";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ToText"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the "to" header cell spanning five columns, the same count as the end-time cells
        /// built below: hour, colon, minute, AM/PM and the add-slot button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control278() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            // The span of five covers the button cell as well as the four end-time cells; with the
            // single availability cell the header covers 1 + 4 + 5 = 10 columns.
            @__ctrl.ColSpan = 5;
            @__ctrl.Attributes["style"] = "text-align:left;";
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblBusinessHourTo();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the three header cells to the row's cell collection in display order: availability,
        /// from, to. Each cell is built first and then added, so swapping calls reorders the
        /// columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control275(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control276();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control277();
            __ctrl.Add(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control278();
            __ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Creates the business-hours header row, stores it in its page field and fills its cells
        /// through the cells builder. The class attribute is set on the row's HTML attributes, as
        /// this HtmlTableRow is styled through Attributes rather than a CssClass property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlbusinesshourheader() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.businesshourheader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "businesshourheader";
            @__ctrl.Attributes["class"] = "businessHoursHeader";
            this.__BuildControl__control275(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Monday on/off checkbox with its day name from SMResources and stores it in
        /// its page field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbxMondayEnabled() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbxMondayEnabled = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbxMondayEnabled";
            // The cbEnableDisable class marks this checkbox apart from the slaControl inputs;
            // nothing in this part changes their enabled state.
            @__ctrl.CssClass = "cbEnableDisable";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MondayText"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first Monday cell, with right padding, holding the enable checkbox between
        /// whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control280() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "padding-right:30px;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.CheckBox __ctrl1;
            __ctrl1 = this.__BuildControlcbxMondayEnabled();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Monday start-hour text box and stores it in its page field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtMonFromHour1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMonFromHour1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMonFromHour1";
            // The box starts disabled and nothing here enables it.
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startHour";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            // Two characters is the longest value the hour validator accepts ("10" to "12"), so
            // MaxLength and the pattern agree.
            @__ctrl.MaxLength = 2;
            // Together with the minute "00" and the AM selection, the default start is 8:00 AM.
            @__ctrl.Text = "8";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the start-hour box in a plain table cell so it occupies one column of the four
        /// under the "from" heading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control281() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtMonFromHour1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the unnamed colon label separating start hour from start minute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control283() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the colon label in its own cell, which counts as one of the four start-time
        /// columns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control282() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control283();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Monday start-minute text box, disabled by default, and stores it in its page
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtMonFromMin1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMonFromMin1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMonFromMin1";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startMinute";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            // The default "00" uses two digits because the minute pattern requires exactly two; a
            // single "0" would fail validation.
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control284() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtMonFromMin1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the AM option for the start time; it is preselected, giving the default start of
        /// 8:00 AM.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control287() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the PM option for the start time, not preselected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control288() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds AM then PM to the start list, so AM has index 0 and PM index 1; code reading
        /// SelectedIndex depends on this order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control286(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control287();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control288();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the Monday start AM/PM radio list, disabled by default, and stores it in its
        /// page field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblMonAmPm1a() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblMonAmPm1a = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblMonAmPm1a";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl startAMPM";
            // Horizontal layout puts the two options side by side in one table row with 3 pixels
            // of cell spacing.
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            // Items are added after the list's own properties, and the Selected flag on the AM
            // item makes it the initial choice.
            this.__BuildControl__control286(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the start AM/PM list in a fixed-width cell so both options fit on one line; it is
        /// the fourth start-time column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control285() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "width: 85px; padding-right: 10px;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1;
            __ctrl1 = this.__BuildControlrblMonAmPm1a();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Monday end-hour text box, disabled by default, and stores it in its page
        /// field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtMonToHour1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMonToHour1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMonToHour1";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endHour";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            // With "00" minutes and the PM selection below, the default end is 4:00 PM, giving a
            // default Monday window of 8:00 AM to 4:00 PM.
            @__ctrl.Text = "4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the end-hour box in a cell, the first of the five columns under the "to" heading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control289() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtMonToHour1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the unnamed colon label separating end hour from end minute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control291() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = ":";
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the end colon label in its own cell, the second end-time column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control290() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control291();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Monday end-minute text box, disabled by default, defaulting to "00", and
        /// stores it in its page field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtMonToMin1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtMonToMin1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtMonToMin1";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endMinute";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.MaxLength = 2;
            @__ctrl.Text = "00";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the end-minute box in a cell, the third end-time column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control292() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtMonToMin1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the AM option for the end time, not preselected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control295() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "AM";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the PM option for the end time; it is preselected to give the default 4:00 PM
        /// end.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control296() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "PM";
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds AM then PM to the end list, matching the start list's order, so index 0 means AM
        /// and 1 means PM for both.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control294(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control295();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.__BuildControl__control296();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the Monday end AM/PM radio list, disabled by default, laid out horizontally with
        /// 3-pixel spacing, and stores it in its page field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControlrblMonAmPm1b() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            this.rblMonAmPm1b = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "rblMonAmPm1b";
            @__ctrl.Enabled = false;
            @__ctrl.CssClass = "slaControl endAMPM";
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.CellSpacing = 3;
            this.__BuildControl__control294(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the end AM/PM list in a fixed-width cell with slightly less right padding than the
        /// start cell; it is the fourth end-time column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control293() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "width: 85px; padding-right: 5px;";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl1;
            __ctrl1 = this.__BuildControlrblMonAmPm1b();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Monday add-time-slot button, disabled by default, labelled from SMResources,
        /// and stores it in its page field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnMonAddTimeSlot() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnMonAddTimeSlot = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnMonAddTimeSlot";
            // Besides the shared slaControl class, the button carries addTimeSlot and a day class,
            // which tell this button apart from other days' buttons by class alone.
            @__ctrl.CssClass = "slaControl addTimeSlot monday";
            @__ctrl.Enabled = false;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TimeSlotText"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the add-slot button in a cell, the fifth column under the "to" heading.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control297() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControlbtnMonAddTimeSlot();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a validator for the start hour that accepts whole hours 1 to 12 without a
        /// leading zero. For example "8" and "12" pass, while "0", "08" and "13" fail. An empty box
        /// is not checked by a regular-expression validator, so blanks need a separate required
        /// check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control299() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            @__ctrl.ApplyStyleSheetSkin(this);
            // ControlToValidate is an ID string resolved in the same naming container, so it must
            // match the ID the start-hour builder assigns, or validation fails at run time.
            @__ctrl.ControlToValidate = "txtMonFromHour1";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            // The validator runs only when validation is triggered for the validateSLA group, so
            // controls outside that group do not trip it.
            @__ctrl.ValidationGroup = "validateSLA";
            // Dynamic display reserves no space until the message is shown, which keeps the
            // validator cell from widening the row when inputs are valid.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // The error text comes from SMResources; a missing key yields an empty string, so the
            // validator would show nothing.
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a validator for the start minute that accepts exactly two digits from 00 to 59;
        /// the alternation is the same as a tens digit 0 to 5 followed by any digit. "05" and "59"
        /// pass, "5" and "60" fail.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control300() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ControlToValidate = "txtMonFromMin1";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the end-hour validator with the same 1 to 12 rule, group and display mode as the
        /// start-hour one, tied to the end-hour box by its ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control301() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ControlToValidate = "txtMonToHour1";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(1[0-2]|[1-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HourRangeWarningText"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the end-minute validator with the same 00 to 59 two-digit rule as the
        /// start-minute one, tied to the end-minute box by its ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RegularExpressionValidator __BuildControl__control302() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ControlToValidate = "txtMonToMin1";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ValidationExpression = "^(0[0-9]|1[0-9]|2[0-9]|3[0-9]|4[0-9]|5[0-9])$";
            @__ctrl.ValidationGroup = "validateSLA";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MinuteRangeWarningText"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts all four Monday time validators in one cell after the time inputs, in the order
        /// start hour, start minute, end hour, end minute. With dynamic display, messages appear
        /// one after another in this cell as each check fails.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control298() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl1;
            __ctrl1 = this.__BuildControl__control299();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl2;
            __ctrl2 = this.__BuildControl__control300();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl3;
            __ctrl3 = this.__BuildControl__control301();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl4;
            __ctrl4 = this.__BuildControl__control302();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
    }
}
