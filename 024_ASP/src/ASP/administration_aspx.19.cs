/*
 * Builds the control tree for part of an administration page: a classifications tab with two list
 * boxes and move buttons, and an email settings form with validators, save and clear buttons, a
 * confirm prompt, a modal "saved" notice and a test-email sender. Most builder methods create one
 * control, store it in the page field of the same name when it has an ID, point TemplateControl at
 * this page, apply the theme skin, set properties and return it. Template methods then add these
 * controls between literal HTML fragments through IParserAccessor.AddParsedSubObject, so the order
 * of those calls fixes the rendered order. UpdatePanel and TabPanel contents come from
 * CompiledTemplateBuilder delegates. Their child builders therefore run when the container
 * instantiates its template, not when the container itself is built. Visible text is read from the
 * "SMResources" global resources and converted with the current culture.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Kent.Boogaart.KBCsv;
    
    
    public partial class administration_aspx : global::Administration, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the left-hand list box and stores it in lstAvailableClassifications before
        /// setting any property, so page code that reads the field sees the same instance that is
        /// added to the tree. Single selection mode means SelectedIndex and SelectedItem never
        /// refer to more than one item at a time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListBox __BuildControllstAvailableClassifications() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lstAvailableClassifications = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before the explicit properties, so the 200 by 300 pixel size and
            // the CSS class set below override any matching skin values instead of being
            // overwritten by them.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lstAvailableClassifications";
            // Unit(200, Pixel) renders as a "200px" height. The width below renders as "300px",
            // giving the list a fixed box whatever the length of its items.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Single;
            @__ctrl.CssClass = "displayListBox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Serves as the content template of upListAvail. __ctrl is the container the panel passes
        /// in when it instantiates the template, and each call adds three children to it: leading
        /// whitespace, the available list box and trailing whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1264(System.Web.UI.Control __ctrl) {
            // The cast gives access to AddParsedSubObject, which appends each object to the
            // container's Controls collection in call order. Swapping two calls swaps their places
            // in the rendered HTML.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            // The whitespace literal only reproduces the markup's indentation in the output.
            // Removing it changes formatting, not behaviour.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            System.Web.UI.WebControls.ListBox __ctrl1 = this.__BuildControllstAvailableClassifications();
            
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Builds upListAvail around the available list. The list box does not exist until the
        /// panel instantiates its template, so lstAvailableClassifications stays null before that
        /// point.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupListAvail() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upListAvail = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The delegate defers the call to __BuildControl__control1264 until the panel builds
            // its content. Passing a built control here instead would not compile, because
            // ContentTemplate expects an ITemplate.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1264));
            // In Conditional mode this panel's HTML is re-sent during an asynchronous postback
            // only when one of its own triggers fires, when server code calls its Update method,
            // or when an enclosing panel refreshes.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upListAvail";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the button that moves a classification to the assigned list. Its ValidationGroup
        /// limits a click to validators in "ValidateEventClassification", so email-form validators
        /// never block it. Click is wired to btnAddEventClassification_OnClick.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAddEventClassification() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAddEventClassification = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAddEventClassification";
            @__ctrl.CssClass = "btn";
            @__ctrl.ValidationGroup = "ValidateEventClassification";
            // Convert.ToString returns an empty string for a null object, so a resource lookup
            // that yields null leaves the button with blank text rather than throwing here.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MoveRightText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnAddEventClassification_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Mirror of the add button. It shares the same validation group, takes its label from
        /// "MoveLeftText" and posts to btnRemoveEventClassification_OnClick.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveEventClassification() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveEventClassification = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnRemoveEventClassification";
            @__ctrl.CssClass = "btn";
            @__ctrl.ValidationGroup = "ValidateEventClassification";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "MoveLeftText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnRemoveEventClassification_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for upAddRemoveButtons. It adds the add button, a literal containing a
        /// line break, and the remove button, so the two buttons stack vertically in the middle
        /// column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1265(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                            "));
            
            System.Web.UI.WebControls.Button __ctrl1 = this.__BuildControlbtnAddEventClassification();
            
            @__parser.AddParsedSubObject(__ctrl1);
            
            // The "<br />" inside this literal is what puts the remove button under the add
            // button. Without it both buttons sit on one line if the CSS allows.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            "));
            
            System.Web.UI.WebControls.Button __ctrl2 = this.__BuildControlbtnRemoveEventClassification();
            
            @__parser.AddParsedSubObject(__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        "));
        }
        
        /// <summary>
        /// Wraps the two move buttons in their own conditional panel, which keeps them as a
        /// separate refresh region from the two lists on either side. Setting ID after
        /// ContentTemplate has no effect on the result, because the template only runs later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupAddRemoveButtons() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upAddRemoveButtons = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1265));
            @__ctrl.ID = "upAddRemoveButtons";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the heading label for the assigned-classifications column and keeps it in
        /// Label3. The label has no AssociatedControlID, so it renders as a plain span and not as a
        /// label element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.CssClass = "lblDisplayColumns";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssignedClassificationsText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the right-hand list box with the same 200 by 300 pixel size, single selection
        /// and CSS class as the available list, so both columns line up and behave alike.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListBox __BuildControllstAssignedClassifications() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lstAssignedClassifications = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lstAssignedClassifications";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Single;
            @__ctrl.CssClass = "displayListBox";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for upAssignedClassifications. It wraps the assigned list box in
        /// whitespace literals exactly as __BuildControl__control1264 does for the available list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1266(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            System.Web.UI.WebControls.ListBox __ctrl1 = this.__BuildControllstAssignedClassifications();
            
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        /// <summary>
        /// Builds the conditional panel for the assigned list. Server code can refresh this list
        /// alone by calling Update on upAssignedClassifications without re-sending the available
        /// list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupAssignedClassifications() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upAssignedClassifications = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1266));
            @__ctrl.ID = "upAssignedClassifications";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of upClassifications that lays out three columns. divOne holds Label1
        /// and the available-list panel, divTwo holds the button panel and divThree holds Label3
        /// and the assigned-list panel. The three inner panels are nested in the outer one, so
        /// refreshing upClassifications re-sends all three.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1263(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n                <div class=\"wrapper\">\r\n                    <div class=\"divOne\">\r\n                        "));
            
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel1();
            
            @__parser.AddParsedSubObject(__ctrl1);
            
            // The clearing div pushes the available-list panel below any floated content before
            // it, so the list starts on its own row under Label1.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <div style=\"clear:both;height:1px;width:100%;\">&nbsp;</div>\r\n                        "));
            
            System.Web.UI.UpdatePanel __ctrl2 = this.__BuildControlupListAvail();
            
            @__parser.AddParsedSubObject(__ctrl2);
            
            // This literal closes divOne and opens divTwo and its inner divButtons. The element
            // nesting therefore spans several literals, and editing one literal's tags means
            // matching the literals around it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    </div>\r\n                    <div class=\"divTwo\">\r\n                        <div class=\"divButtons\">\r\n                        "));
            
            System.Web.UI.UpdatePanel __ctrl3 = this.__BuildControlupAddRemoveButtons();
            
            @__parser.AddParsedSubObject(__ctrl3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                    </div>\r\n                    <div class=\"divThree\">\r\n                        "));
            
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControlLabel3();
            
            @__parser.AddParsedSubObject(__ctrl4);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        "));
            
            System.Web.UI.UpdatePanel __ctrl5 = this.__BuildControlupAssignedClassifications();
            
            @__parser.AddParsedSubObject(__ctrl5);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    </div>\r\n                </div>\r\n\r\n                "));
        }
        
        /// <summary>
        /// Builds the outer classifications panel, which defers the whole three-column layout to
        /// __BuildControl__control1263 and is also conditional.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupClassifications() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upClassifications = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1263));
            @__ctrl.ID = "upClassifications";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of the classifications tab. Inside a centred container capped at 940
        /// pixels, it places the panel from __BuildControlupEventTypeClassification in its own
        /// wrapper div, then the classifications panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control1259(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div style=\"margin:auto;max-width:940px;\">\r\n\r\n                <div class=\"wrapper\">\r\n                "));
            
            System.Web.UI.UpdatePanel __ctrl1 = this.__BuildControlupEventTypeClassification();
            
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n\r\n                "));
            
            System.Web.UI.UpdatePanel __ctrl2 = this.__BuildControlupClassifications();
            
            @__parser.AddParsedSubObject(__ctrl2);
            
            // Closes the centred container opened in the first literal. The two literals must stay
            // paired for the tab's HTML to remain well formed.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n            "));
        }
        
        /// <summary>
        /// Builds the tab that hosts the classifications content. It has no ID and is not stored in
        /// a field, so the page reaches it only through the control tree, and its naming container
        /// assigns its client ID automatically.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabPanel __BuildControl__control1258() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1259));
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ClassificationsText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// A bold caption for the email user name box. AssociatedControlID makes it render as a
        /// label element whose "for" attribute is the text box's client ID. The string must equal
        /// the text box ID exactly, because rendering fails if that control cannot be found.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control1270() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.AssociatedControlID = "txtEmailUsername";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Email_Username"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the user name box for the email settings and keeps it in txtEmailUsername.
        /// Unlike the server, sender and port boxes, no builder shown here attaches a required
        /// validator to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtEmailUsername() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmailUsername = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtEmailUsername";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// A bold caption for the password box, linked by AssociatedControlID in the same way as
        /// the user name caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control1271() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.AssociatedControlID = "txtEmailPassword";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Email_Password"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the email password box. Password mode renders an input of type password, and the
        /// control does not write its Text back into the rendered value, so after any postback the
        /// box comes back empty unless script or code fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtEmailPassword() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmailPassword = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtEmailPassword";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// A bold caption bound to txtEmailServer, with its text taken from
        /// "AdminPage_Email_Server".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control1272() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.AssociatedControlID = "txtEmailServer";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Email_Server"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the mail server box. It is checked by the required validator that follows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtEmailServer() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmailServer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtEmailServer";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Flags an empty server box with "*". The check trims the input and compares it to the
        /// default empty InitialValue, so whitespace-only input also fails. Only a control in the
        /// "Email" group, such as the save button, triggers it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control1273() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ControlToValidate = "txtEmailServer";
            @__ctrl.Text = "*";
            // Dynamic display reserves no space for the asterisk until the validator fails, so a
            // valid form keeps its layout compact.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ValidationGroup = "Email";
            return @__ctrl;
        }
        
        /// <summary>
        /// A bold caption bound to txtEmailSenderEmail, with its text taken from
        /// "AdminPage_Email_SenderEmail".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control1274() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.AssociatedControlID = "txtEmailSenderEmail";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Email_SenderEmail"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the sender address box. It is checked by both a required validator and a custom
        /// validator in the "Email" group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtEmailSenderEmail() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmailSenderEmail = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtEmailSenderEmail";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Rejects an empty or whitespace-only sender address, using the same rules as the
        /// server-box validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control1275() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ControlToValidate = "txtEmailSenderEmail";
            @__ctrl.Text = "*";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ValidationGroup = "Email";
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs txtEmailSenderEmail_ServerValidate on postback to judge the sender address. No
        /// client function is set, so this check happens only on the server. With ControlToValidate
        /// set and ValidateEmptyText left false, an empty value skips this check and is caught only
        /// by the required validator above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator __BuildControl__control1276() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ControlToValidate = "txtEmailSenderEmail";
            @__ctrl.Text = "*";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ValidationGroup = "Email";
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.txtEmailSenderEmail_ServerValidate);
            return @__ctrl;
        }
        
        /// <summary>
        /// A bold caption bound to the SSL check box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control1277() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.AssociatedControlID = "cbUseSSL";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Email_UseSSL"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the SSL option check box. It carries no validator, so both checked and unchecked
        /// states are always accepted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbUseSSL() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbUseSSL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbUseSSL";
            return @__ctrl;
        }
        
        /// <summary>
        /// A bold caption bound to txtEmailPort, with its text taken from
        /// "AdminPage_Email_PortNumber".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control1278() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.AssociatedControlID = "txtEmailPort";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Email_PortNumber"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the port box as a plain text box. Numeric limits come only from the range
        /// validator below, not from the input type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtEmailPort() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmailPort = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtEmailPort";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Requires a port value. This is needed because the range validator alone lets an empty
        /// box pass.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control1279() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ControlToValidate = "txtEmailPort";
            @__ctrl.Text = "*";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ValidationGroup = "Email";
            return @__ctrl;
        }
        
        /// <summary>
        /// Checks that the port parses as an integer between 0 and 65535 inclusive. For example,
        /// "587" passes, "70000" fails the upper bound, and "25a" fails the integer conversion,
        /// which also counts as invalid. The bounds are strings that are converted using Type =
        /// Integer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RangeValidator __BuildControl__control1280() {
            System.Web.UI.WebControls.RangeValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RangeValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ControlToValidate = "txtEmailPort";
            @__ctrl.Text = "*";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.MaximumValue = "65535";
            @__ctrl.MinimumValue = "0";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.ValidationGroup = "Email";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the save button. CausesValidation together with the "Email" group runs exactly
        /// the email validators before btnSaveEmailSettings_Click is raised. Its caption reuses the
        /// "ManageSitesSaveChangesBtn" resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSaveEmailSettings() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSaveEmailSettings = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSaveEmailSettings";
            @__ctrl.CausesValidation = true;
            @__ctrl.CssClass = "btn";
            @__ctrl.ValidationGroup = "Email";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ManageSitesSaveChangesBtn"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnSaveEmailSettings_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the clear button with validation turned off, so the settings can be cleared even
        /// when the required fields are empty or the port is out of range. Click goes to
        /// btnClearEmailSettings_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnClearEmailSettings() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnClearEmailSettings = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnClearEmailSettings";
            @__ctrl.CausesValidation = false;
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Email_ClearEmailSettings"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnClearEmailSettings_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches a browser confirm dialog to the clear button, using the text from
        /// "AdminPage_Email_ConfirmClearEmailSettings". Choosing cancel stops the postback, so the
        /// clear handler runs only after the user agrees. TargetControlID must match the button's
        /// ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ConfirmButtonExtender __BuildControl__control1281() {
            AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ConfirmButtonExtender();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.TargetControlID = "btnClearEmailSettings";
            @__ctrl.ConfirmText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Email_ConfirmClearEmailSettings"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a button hidden with display:none. It exists only to satisfy the modal
        /// extender's TargetControlID, so users cannot click anything to open the popup, and the
        /// popup can be shown from server code through ModalPopupExtender.Show.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlhdnBtn01() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.hdnBtn01 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hdnBtn01";
            @__ctrl.Attributes.Add("style", "display:none;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Configures the "settings saved" modal. PopupControlID names the panel to display, the
        /// background class dims the page behind it, and the popup re-centres when the window is
        /// resized. OkControlID makes the OK button close it in the browser without a postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlmpeEmailSettingsSaved() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            this.mpeEmailSettingsSaved = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "mpeEmailSettingsSaved";
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
            @__ctrl.BackgroundCssClass = "modalPopupBackground";
            @__ctrl.Enabled = true;
            @__ctrl.TargetControlID = "hdnBtn01";
            @__ctrl.DropShadow = true;
            @__ctrl.PopupControlID = "PanelEmailSettingsSaved";
            @__ctrl.OkControlID = "btnEmailSettingsSaved";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the bold message label inside the saved popup. It gets neither an ID nor a
        /// TemplateControl, so it is reachable only through the panel's Controls collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control1282() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Email_EmailSettingsSaved"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the popup's OK button. It has no Click handler because the extender, through
        /// OkControlID, takes over its client click to hide the popup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnEmailSettingsSaved() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnEmailSettingsSaved = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnEmailSettingsSaved";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnLabelOk"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the popup panel itself and adds the message label, two line breaks and the OK
        /// button as its children. The inline display:none keeps the panel hidden while the page
        /// loads, until the extender's script shows it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanelEmailSettingsSaved() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.PanelEmailSettingsSaved = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "PanelEmailSettingsSaved";
            @__ctrl.CssClass = "modalPopup";
            // Without this inline style the panel would render visibly in page flow before the
            // extender initialises, and would briefly flash in place on load.
            @__ctrl.Attributes.Add("Style", "display: none; padding: 5px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control1282();
            
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <br />\r\n                                        <br />\r\n                                        "));
            
            System.Web.UI.WebControls.Button __ctrl2 = this.__BuildControlbtnEmailSettingsSaved();
            
            @__parser.AddParsedSubObject(__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the recipient box for a test message. The placeholder attribute only shows a
        /// hint in the browser while the box is empty, and it is never posted back as the box's
        /// value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTestEmailAddress() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTestEmailAddress = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtTestEmailAddress";
            @__ctrl.Attributes.Add("placeholder", "your_email@domain.com");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the send-test button wired to btnSendTestEmail_OnClick. It sets no
        /// ValidationGroup, so with validation on by default it runs only validators that have no
        /// group. The "Email" validators do not block it, and no validator shown here checks
        /// txtTestEmailAddress.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSendTestEmail() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSendTestEmail = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSendTestEmail";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SendTestEmailText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnSendTestEmail_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the bold label that starts with no text and is kept in lblTestEmailResponse. The
        /// display:block style puts whatever text is later assigned on its own line below the send
        /// controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTestEmailResponse() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTestEmailResponse = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTestEmailResponse";
            @__ctrl.Font.Bold = true;
            @__ctrl.Attributes.Add("style", "display:block;");
            return @__ctrl;
        }
    }
}
