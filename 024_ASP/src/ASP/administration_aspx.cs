/*
 * Builds the controls for two administration sections. The first is attachment limits: whether
 * attachments are allowed, how many, and a maximum file size in KB checked by a required validator
 * and a range validator. It sits inside an accordion pane. The second is parent-child options,
 * made of a cascade choice, Yes/No radio lists and field-choice list items. Each builder creates
 * one control, stores it in a field inherited from Administration, applies the page skin, sets
 * properties and wires change events to page handlers. Container methods append literal HTML and
 * child controls through IParserAccessor in render order. UpdatePanels and the AccordionPane get
 * their content as CompiledTemplateBuilder delegates, so those content methods run when the
 * template is instantiated.
 */
namespace ASP {
    
    
    
    public partial class administration_aspx : global::Administration, global::System.Web.IHttpHandler {
        /// <summary>
        /// Creates the drop-down for the maximum number of attachments. With AutoPostBack on, each
        /// change of selection submits the form and raises
        /// ddlMaxAttachments_OnSelectedIndexChanged. The list is built inside UpdatePanel5's
        /// content template, so that submission goes out as an asynchronous postback and
        /// UpdatePanel5 is re-rendered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlMaxAttachments() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            // The instance is stored in the inherited field before any property is set, so code in
            // the base class works on the same control that is added to the tree and rendered.
            base.ddlMaxAttachments = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before the explicit assignments below, so a property set by both
            // the skin and this method ends up with this method's value.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlMaxAttachments";
            @__ctrl.AutoPostBack = true;
            // Options are added while the control is built, before posted data and view state pick
            // the selected item, so a selected value set later by page code has to match one of
            // these item values.
            this.__BuildControl__control11(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.ddlMaxAttachments_OnSelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the file-size box, read from the SMResources global resources.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMaxFileSize() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            base.lblMaxFileSize = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMaxFileSize";
            // GetGlobalResourceObject returns an object, and Convert.ToString with the current
            // culture turns it into the label text. A null result becomes an empty string rather
            // than an exception.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_MaxFileSize"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text box for the maximum file size in kilobytes, 50 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtMaxFileSize() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            base.txtMaxFileSize = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(50, global::System.Web.UI.WebControls.UnitType.Pixel);
            // CausesValidation with the "Attachments" group means the auto postback checks only
            // the validators in that group, such as the two below. With client script enabled, an
            // invalid value stops the postback in the browser. On the server the group is
            // validated before TextChanged is raised, so the handler can read Page.IsValid.
            @__ctrl.CausesValidation = true;
            @__ctrl.ValidationGroup = "Attachments";
            @__ctrl.ID = "txtMaxFileSize";
            // The browser posts when the box loses focus after an edit, not on each keystroke.
            // TextChanged is raised only when the posted text differs from the previous value.
            @__ctrl.AutoPostBack = true;
            @__ctrl.TextChanged += new global::System.EventHandler(this.txtMaxFileSize_OnTextChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Unit label shown after the file-size box. Its text is a fixed "KB" rather than a
        /// resource lookup, so it reads the same in every culture and marks the number in
        /// txtMaxFileSize as kilobytes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblKB() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            base.lblKB = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "KB";
            @__ctrl.ID = "lblKB";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(10, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Rejects an empty file size. The check trims whitespace, so "" and "   " both fail. It
        /// shares the Attachments group with the text box, so the box's auto postback runs it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator1() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            base.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.ControlToValidate = "txtMaxFileSize";
            // Dynamic display means the message takes no layout space until it is shown.
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ValidationGroup = "Attachments";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_MaxFileSizeError"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Limits the file size to whole numbers from 1 to 10000 inclusive. Traced: "1" and "10000"
        /// pass, "0" and "10001" fail, and "2.5" or "abc" fail because they do not convert to
        /// Integer. An empty box passes this validator, which is why RequiredFieldValidator1 is
        /// attached to the same control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RangeValidator __BuildControlRangeValidator1() {
            global::System.Web.UI.WebControls.RangeValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RangeValidator();
            base.RangeValidator1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RangeValidator1";
            @__ctrl.ControlToValidate = "txtMaxFileSize";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.MaximumValue = "10000";
            @__ctrl.MinimumValue = "1";
            // Integer type makes the bounds compare numerically. With the default String type the
            // comparison would be textual, and "900" would fall outside "1".."10000" because "9"
            // sorts after "1".
            @__ctrl.Type = global::System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "Attachments";
            // Both validators show the same MaxFileSizeError text, so the user sees one message
            // whether the value is missing or out of range. With Dynamic display only the failing
            // validator takes up space.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_MaxFileSizeError"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills UpdatePanel5's content template, appending controls in render order. First comes
        /// the allow-attachments label and radio list, then the max-attachments label and
        /// drop-down. Next come the file-size label, text box and "KB" label. The two validators
        /// follow after a line break, so their messages appear beneath the input. Reordering these
        /// calls reorders the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // This literal opens a div with 40px vertical padding that the last literal of this
            // method closes. The two must stay paired or the surrounding markup is left
            // unbalanced.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                                <div style=\"padding:40px 0px;\">\r\n\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControllblAllowAttachments();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl2 = this.__BuildControlrdoAllowAttachments();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    <br />\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.__BuildControllblMaxAttachments();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl4 = this.__BuildControlddlMaxAttachments();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    <br />\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl5 = this.__BuildControllblMaxFileSize();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.TextBox @__ctrl6 = this.__BuildControltxtMaxFileSize();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl7 = this.__BuildControllblKB();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    "));
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl8 = this.__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.RangeValidator @__ctrl9 = this.__BuildControlRangeValidator1();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                         \r\n                                </div>\r\n\r\n                                "));
        }
        
        /// <summary>
        /// Update panel holding the attachment settings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel5() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            base.UpdatePanel5 = @__ctrl;
            // The content method is only wrapped here. It runs when the UpdatePanel instantiates
            // its template into its content container, and that is when the attachment controls
            // are created and their base-class fields assigned.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7));
            // Conditional mode refreshes this panel only for postbacks from its own child controls
            // or triggers, or an explicit Update call. Async postbacks from the other panels leave
            // its markup untouched.
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "UpdatePanel5";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps UpdatePanel5 in a Panel whose inner div is fixed at 500px high with a 20px left
        /// margin. The first literal opens the div and the last closes it, with the update panel
        /// between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpanel1() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            base.panel1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panel1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <div style=\"height:500px;margin-left:20px;\">\r\n                                "));
            global::System.Web.UI.UpdatePanel @__ctrl1 = this.__BuildControlUpdatePanel5();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </div>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for AccordionPane1: places panel1, surrounded only by whitespace
        /// literals, into the container the pane passes in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.WebControls.Panel @__ctrl1 = this.__BuildControlpanel1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Builds AccordionPane1 with __BuildControl__control5 as its header template and
        /// __BuildControl__control6 as its content template. Each delegate is wrapped in
        /// CompiledTemplateBuilder and cast to ITemplate, so the pane calls them when it
        /// instantiates its header and content. Until then panel1 and the attachment controls do
        /// not exist.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.AccordionPane __BuildControlAccordionPane1() {
            global::AjaxControlToolkit.AccordionPane @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.AccordionPane();
            base.AccordionPane1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Header = ((global::System.Web.UI.ITemplate)(new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5))));
            @__ctrl.Content = ((global::System.Web.UI.ITemplate)(new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6))));
            @__ctrl.ID = "AccordionPane1";
            @__ctrl.CssClass = "accordionPane";
            return @__ctrl;
        }

        /// <summary>
        /// Label carrying the localized saving message, styled with the "saving" CSS class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblSaving() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            base.lblSaving = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSaving";
            @__ctrl.CssClass = "saving";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none;");
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_Saving"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold heading for the parent-child options, with text from SMResources.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel11() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            base.Label11 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label11";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Settings_ParentChildOptions"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Appends lblSaving and then Label11 to the container it receives, so the hidden saving
        /// message comes before the bold heading in the markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control22(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControllblSaving();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.__BuildControlLabel11();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Descriptive text shown above the cascade choice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel15() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            base.Label15 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label15";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Settings_ParentChildDescription"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// First cascade option, value "0" with the Cascade text. The value is fixed while the text
        /// comes from resources, so page code reading SelectedValue sees "0" for this choice in
        /// every display language.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control26() {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Settings_Cascade"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cascade option, value "1" with the CascadeNone text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control27() {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Settings_CascadeNone"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two cascade options in order, so index 0 holds value "0" and index 1 holds
        /// value "1". Here SelectedIndex and the numeric SelectedValue agree: choosing CascadeNone
        /// gives index 1 and value "1".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control25(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.__BuildControl__control26();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control27();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Radio list choosing the parent-child relationship mode. With Table layout and two repeat
        /// columns, the two items share one row of a two-column table, and a third item would start
        /// a second row. TextAlign Left puts each caption before its button. A selection change
        /// posts back and raises rdoParentChildRelationship_OnSelectedIndexChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrdoParentChildRelationship() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            base.rdoParentChildRelationship = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "autoCascade";
            @__ctrl.TextAlign = global::System.Web.UI.WebControls.TextAlign.Left;
            @__ctrl.RepeatLayout = global::System.Web.UI.WebControls.RepeatLayout.Table;
            @__ctrl.RepeatColumns = 2;
            @__ctrl.ID = "rdoParentChildRelationship";
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control25(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.rdoParentChildRelationship_OnSelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of upParentChildRelationship: a line break, the description label, two line
        /// breaks, the relationship radio list and a closing break.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control24(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControlLabel15();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    <br />\r\n                                    "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl2 = this.__BuildControlrdoParentChildRelationship();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                "));
        }
        
        /// <summary>
        /// Update panel around the relationship choice. The radio list is its child and auto-posts
        /// back, so a change becomes an asynchronous postback that refreshes this panel.
        /// Conditional mode keeps it from re-rendering for postbacks started elsewhere.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupParentChildRelationship() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            base.upParentChildRelationship = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control24));
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upParentChildRelationship";
            return @__ctrl;
        }

        /// <summary>
        /// Caption for the automatic-resolve Yes/No choice, styled by the autoLabel class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel20() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            base.Label20 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label20";
            @__ctrl.CssClass = "autoLabel";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Settings_AutomaticallyResolveChildren"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Yes is stored as "0", not "1". In all four Yes/No lists built here, value "0" means Yes
        /// and "1" means No, so a selected value of "0" has to be read as the option being on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control30() {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "YesText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// No option, carrying value "1".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control31() {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "NoText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds Yes before No, so index 0 is Yes with "0" and index 1 is No with "1".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control29(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.__BuildControl__control30();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control31();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Yes/No list for automatically resolving children. Flow layout with Horizontal direction
        /// renders both buttons inline in spans instead of a table, next to the autoLabel caption.
        /// Each change auto-posts back and raises rdoAutoResolveChildren_OnSelectedIndexChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrdoAutoResolveChildren() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            base.rdoAutoResolveChildren = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "autoRadio";
            @__ctrl.ID = "rdoAutoResolveChildren";
            @__ctrl.AutoPostBack = true;
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.RepeatLayout = global::System.Web.UI.WebControls.RepeatLayout.Flow;
            this.__BuildControl__control29(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.rdoAutoResolveChildren_OnSelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the automatic-reactivate Yes/No choice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel21() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            base.Label21 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label21";
            @__ctrl.CssClass = "autoLabel";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Settings_AutomaticallyReactivateChildren"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same mapping as the other Yes/No lists: "0" is Yes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control33() {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "YesText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control34() {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "NoText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Yes then No, so each item's index matches its value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control32(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.__BuildControl__control33();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control34();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Yes/No list for automatically reactivating children, laid out inline like
        /// rdoAutoResolveChildren. A change posts back and raises
        /// rdoAutoReactivateChildren_OnSelectedIndexChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrdoAutoReactivateChildren() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            base.rdoAutoReactivateChildren = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "autoRadio";
            @__ctrl.ID = "rdoAutoReactivateChildren";
            @__ctrl.AutoPostBack = true;
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.RepeatLayout = global::System.Web.UI.WebControls.RepeatLayout.Flow;
            this.__BuildControl__control32(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.rdoAutoReactivateChildren_OnSelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the automatic-reassign Yes/No choice.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel22() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            base.Label22 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label22";
            @__ctrl.CssClass = "autoLabel";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Settings_AutomaticallyReassignChildren"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// "0" is Yes here as well.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control36() {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "YesText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control37() {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "NoText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Yes then No, index matching value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control35(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.__BuildControl__control36();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control37();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Yes/No list for automatically reassigning children, in inline Flow layout. A change
        /// auto-posts back to rdoAutoReassignChildren_OnSelectedIndexChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrdoAutoReassignChildren() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            base.rdoAutoReassignChildren = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "autoRadio";
            @__ctrl.ID = "rdoAutoReassignChildren";
            @__ctrl.AutoPostBack = true;
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.RepeatLayout = global::System.Web.UI.WebControls.RepeatLayout.Flow;
            this.__BuildControl__control35(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.rdoAutoReassignChildren_OnSelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the automatic-populate choice shown inside upCascadeChildren.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel23() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            base.Label23 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label23";
            @__ctrl.CssClass = "autoLabel";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Settings_AutomaticallyPopulateChildren"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Yes carries "0", matching the other three lists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control40() {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "0";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "YesText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control41() {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "NoText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Yes then No, index matching value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control39(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.__BuildControl__control40();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.__BuildControl__control41();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Yes/No list for automatically populating children. Layout is set here before
        /// AutoPostBack, unlike in the sibling lists. These assignments are independent and all
        /// apply before rendering, so their order does not change the result. A change raises
        /// rdoAutoPopulateChildren_OnSelectedIndexChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList __BuildControlrdoAutoPopulateChildren() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            base.rdoAutoPopulateChildren = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "autoRadio";
            @__ctrl.ID = "rdoAutoPopulateChildren";
            @__ctrl.RepeatDirection = global::System.Web.UI.WebControls.RepeatDirection.Horizontal;
            @__ctrl.RepeatLayout = global::System.Web.UI.WebControls.RepeatLayout.Flow;
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control39(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new global::System.EventHandler(this.rdoAutoPopulateChildren_OnSelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of upCascadeChildren: wraps Label23 and rdoAutoPopulateChildren in a div with
        /// the cascadeOption class. The first literal opens the div and the last closes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control38(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    \r\n                                <div class=\"cascadeOption\">\r\n                                    "));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControlLabel23();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl2 = this.__BuildControlrdoAutoPopulateChildren();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n\r\n                                "));
        }
        
        /// <summary>
        /// Update panel around the auto-populate choice. Its content method runs when the template
        /// is instantiated. Conditional mode limits its refresh to postbacks from its own children,
        /// such as rdoAutoPopulateChildren, or an explicit Update call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupCascadeChildren() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            base.upCascadeChildren = @__ctrl;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control38));
            @__ctrl.ID = "upCascadeChildren";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Prompt shown above the list of fields to populate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel24() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            base.Label24 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label24";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Settings_SelectFieldsToPopulate"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Field choice keyed "site". Each of these items pairs a fixed lowercase key with
        /// localized text. Code that stores or compares the selection therefore uses the key, which
        /// does not change with the display culture.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control44() {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "site";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "PdfReportSiteText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Field choice keyed "location", shown with the site-location text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control45() {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "location";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardSiteLocation"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Field choice keyed "roomnumber", shown with the room-number text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control46() {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "roomnumber";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SelfService_1_RoomNumber"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Field choice keyed "group".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control47() {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "group";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventLogShowEventsForGroupLabel"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Field choice keyed "assignedto", labeled with the assigned-to column heading text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control48() {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "assignedto";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingAssignedToColumnHeading"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Field choice keyed "assetinfo", labeled with the asset-information text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control49() {
            global::System.Web.UI.WebControls.ListItem @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "assetinfo";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Settings_AssetInformation"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
    }
}
