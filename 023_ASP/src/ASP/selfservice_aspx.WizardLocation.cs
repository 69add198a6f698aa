/*
 * Builds the server controls for the first step of a multi-step self-service wizard, plus the Back
 * and Next button pairs for the later steps and a final Back and Submit pair. Each builder creates
 * one control, applies the page skin, sets its properties, wires events to handlers on the page
 * and returns it. Parent builders then add the children in order through
 * IParserAccessor.AddParsedSubObject, with whitespace and raw HTML literals in between, so the
 * rendered markup keeps its table layout. The site drop-down binds from a SQL query and posts back
 * when it changes. The location drop-down sits in a conditional UpdatePanel that the site list
 * triggers, and binds from a stored procedure that takes the site list's selected value as its
 * parameter.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public partial class selfservice_aspx : global::SelfService, System.Web.IHttpHandler {

        /// <summary>
        /// Shared factory for the wizard's navigation buttons. It gives every button the same CSS
        /// class, takes its caption from the SMResources global resource file under resourceKey,
        /// and appends the given click handler. Callers pass the ID, resource key, handler and
        /// validation flag.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildWizardButton(string id, string resourceKey, System.EventHandler click, bool causesValidation) {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            // The template owner is set first and the stylesheet skin is applied before any
            // explicit property. Because of that order, the ID, class and text set below override
            // anything the skin supplies.
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = id;
            __ctrl.CssClass = "wizardNextPrev";
            // Button.CausesValidation defaults to true, so it is only written when it must be
            // turned off. For example, the step 5 and step 6 Back buttons pass false, so going
            // back posts without running the page's validators.
            if (!causesValidation) {
                __ctrl.CausesValidation = false;
            }
            // Convert.ToString turns a missing resource (null) into an empty string, so a missing
            // key gives a blank caption rather than an exception here.
            __ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", resourceKey), System.Globalization.CultureInfo.CurrentCulture);
            __ctrl.Click += click;
            return __ctrl;
        }

        /// <summary>
        /// Appends a previous button and then a next button to a container, with whitespace
        /// literals around them. The order of the calls sets the render order, so the previous
        /// button always appears before the next one.
        /// </summary>
        private void __AddButtonPair(System.Web.UI.Control __ctrl, System.Web.UI.WebControls.Button __previous, System.Web.UI.WebControls.Button __next) {
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            __parser.AddParsedSubObject(__previous);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            __parser.AddParsedSubObject(__next);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }

        private System.Web.UI.WebControls.Button __BuildControl__control34() {
            return this.__BuildWizardButton("btnStep1Next", "SelfService_btnNextText", new System.EventHandler(this.Wizard1_NextButtonClick), true);
        }

        /// <summary>
        /// Step 1's pair: the result of __BuildControl__control33 fills the previous slot and the
        /// Next button built above fills the next slot.
        /// </summary>
        private void __BuildControl__control32(System.Web.UI.Control __ctrl) {
            this.__AddButtonPair(__ctrl, this.__BuildControl__control33(), this.__BuildControl__control34());
        }

        private System.Web.UI.WebControls.Button __BuildControl__control36() {
            return this.__BuildWizardButton("btnStep2Previous", "SelfService_btnBackText", new System.EventHandler(this.Wizard1_PreviousButtonClick), true);
        }

        private System.Web.UI.WebControls.Button __BuildControl__control37() {
            return this.__BuildWizardButton("btnStep2Next", "SelfService_btnNextText", new System.EventHandler(this.Wizard1_NextButtonClick), true);
        }

        private void __BuildControl__control35(System.Web.UI.Control __ctrl) {
            this.__AddButtonPair(__ctrl, this.__BuildControl__control36(), this.__BuildControl__control37());
        }

        private System.Web.UI.WebControls.Button __BuildControl__control39() {
            return this.__BuildWizardButton("btnStep3Previous", "SelfService_btnBackText", new System.EventHandler(this.Wizard1_PreviousButtonClick), true);
        }

        private System.Web.UI.WebControls.Button __BuildControl__control40() {
            return this.__BuildWizardButton("btnStep3Next", "SelfService_btnNextText", new System.EventHandler(this.Wizard1_NextButtonClick), true);
        }

        private void __BuildControl__control38(System.Web.UI.Control __ctrl) {
            this.__AddButtonPair(__ctrl, this.__BuildControl__control39(), this.__BuildControl__control40());
        }

        private System.Web.UI.WebControls.Button __BuildControl__control42() {
            return this.__BuildWizardButton("btnStep4Previous", "SelfService_btnBackText", new System.EventHandler(this.Wizard1_PreviousButtonClick), true);
        }

        private System.Web.UI.WebControls.Button __BuildControl__control43() {
            return this.__BuildWizardButton("btnStep4Next", "SelfService_btnNextText", new System.EventHandler(this.Wizard1_NextButtonClick), true);
        }

        private void __BuildControl__control41(System.Web.UI.Control __ctrl) {
            this.__AddButtonPair(__ctrl, this.__BuildControl__control42(), this.__BuildControl__control43());
        }

        private System.Web.UI.WebControls.Button __BuildControl__control45() {
            // Unlike the Back buttons of steps 2 to 4, this one passes false, so returning from
            // step 5 does not trigger validation of the fields on the step.
            return this.__BuildWizardButton("btnStep5Previous", "SelfService_btnBackText", new System.EventHandler(this.Wizard1_PreviousButtonClick), false);
        }

        private System.Web.UI.WebControls.Button __BuildControl__control46() {
            return this.__BuildWizardButton("btnStep5Next", "SelfService_btnNextText", new System.EventHandler(this.Wizard1_NextButtonClick), true);
        }

        private void __BuildControl__control44(System.Web.UI.Control __ctrl) {
            this.__AddButtonPair(__ctrl, this.__BuildControl__control45(), this.__BuildControl__control46());
        }

        private System.Web.UI.WebControls.Button __BuildControl__control48() {
            // Also passes false, so leaving step 6 backwards skips validation in the same way as
            // step 5.
            return this.__BuildWizardButton("btnStep6Previous", "SelfService_btnBackText", new System.EventHandler(this.Wizard1_PreviousButtonClick), false);
        }

        private System.Web.UI.WebControls.Button __BuildControl__control49() {
            return this.__BuildWizardButton("btnStep6Next", "SelfService_btnNextText", new System.EventHandler(this.Wizard1_NextButtonClick), true);
        }

        private void __BuildControl__control47(System.Web.UI.Control __ctrl) {
            this.__AddButtonPair(__ctrl, this.__BuildControl__control48(), this.__BuildControl__control49());
        }

        private System.Web.UI.WebControls.Button __BuildControl__control51() {
            // This Back button on the finish step keeps validation on (true), unlike the Back
            // buttons of steps 5 and 6.
            return this.__BuildWizardButton("btnFinishPrevious", "SelfService_btnBackText", new System.EventHandler(this.Wizard1_PreviousButtonClick), true);
        }

        /// <summary>
        /// Built by hand instead of through __BuildWizardButton because it also needs
        /// OnClientClick. The browser calls saveTicket(); before the postback, and on the server
        /// the click goes to Wizard1_FinishButtonClick. CausesValidation is left at its default of
        /// true, and the caption uses the submit resource key, not the next key.
        /// </summary>
        private System.Web.UI.WebControls.Button __BuildControl__control52() {
            System.Web.UI.WebControls.Button __ctrl;
            __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnFinishComplete";
            __ctrl.OnClientClick = "saveTicket();";
            __ctrl.CssClass = "wizardNextPrev";
            __ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SelfService_btnSubmitText"), System.Globalization.CultureInfo.CurrentCulture);
            __ctrl.Click += new System.EventHandler(this.Wizard1_FinishButtonClick);
            return __ctrl;
        }

        private void __BuildControl__control50(System.Web.UI.Control __ctrl) {
            this.__AddButtonPair(__ctrl, this.__BuildControl__control51(), this.__BuildControl__control52());
        }

        /// <summary>
        /// Aligns the content of the table cells this style is applied to left and top.
        /// </summary>
        private void __BuildControl__control53(System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            __ctrl.VerticalAlign = System.Web.UI.WebControls.VerticalAlign.Top;
        }

        /// <summary>
        /// The new label is stored in the page field lblWizardHeader, so page code can reach the
        /// same instance that gets added to the step. Bold is set here, while the text is not set
        /// by this builder.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblWizardHeader() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblWizardHeader = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Font.Bold = true;
            __ctrl.ID = "lblWizardHeader";
            return __ctrl;
        }

        private System.Web.UI.WebControls.Label __BuildControllblWizardIntro1() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblWizardIntro1 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblWizardIntro1";
            return __ctrl;
        }

        private System.Web.UI.WebControls.Label __BuildControllblWizardIntro2() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblWizardIntro2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblWizardIntro2";
            return __ctrl;
        }

        /// <summary>
        /// AssociatedControlID makes the label render as an HTML label element whose for attribute
        /// points at the site drop-down. The ID is resolved among siblings, and ddlSite is added to
        /// the same step.
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblWizardSiteName() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblWizardSiteName = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblWizardSiteName";
            __ctrl.AssociatedControlID = "ddlSite";
            return __ctrl;
        }

        /// <summary>
        /// The default "not sure" entry has an empty value and starts selected. That empty value is
        /// what the location parameter receives until a real site is picked.
        /// </summary>
        private System.Web.UI.WebControls.ListItem __BuildControl__control57() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Selected = true;
            __ctrl.Value = "";
            __ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SelfService_NotSure"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        private void __BuildControl__control56(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            __ctrl.Add(this.__BuildControl__control57());
        }

        /// <summary>
        /// Site selector. It binds through SqlDS_ddlSite, showing Name and submitting Site_ID, and
        /// at 188px it matches the width of the location list. With AutoPostBack on, each change
        /// posts back and runs ddlSite_OnSelectedIndexChanged.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList __BuildControlddlSite() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlSite = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlSite";
            // Without AppendDataBoundItems, data binding would clear the Items collection and drop
            // the static "not sure" entry added below. With it, that entry stays first and the
            // bound sites follow.
            __ctrl.AppendDataBoundItems = true;
            __ctrl.AutoPostBack = true;
            __ctrl.DataSourceID = "SqlDS_ddlSite";
            __ctrl.DataTextField = "Name";
            __ctrl.DataValueField = "Site_ID";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(188D, System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control56(__ctrl.Items);
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlSite_OnSelectedIndexChanged);
            return __ctrl;
        }

        /// <summary>
        /// Supplies managed sites only (isManaged = 1), sorted by name. The connection string is
        /// read by name from the application's connectionStrings configuration.
        /// </summary>
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDS_ddlSite() {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            __ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDS_ddlSite = __ctrl;
            __ctrl.ID = "SqlDS_ddlSite";
            __ctrl.SelectCommand = "SELECT Name, Site_ID FROM Sites WHERE isManaged = 1 ORDER BY Name ASC";
            __ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        private System.Web.UI.WebControls.Label __BuildControllblWizardLocation() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblWizardLocation = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblWizardLocation";
            __ctrl.AssociatedControlID = "ddlLocation";
            return __ctrl;
        }

        /// <summary>
        /// Location selector. It starts disabled, and this builder never enables it. Only
        /// DataTextField is set, so each bound item's value falls back to its text. The DataBinding
        /// and DataBound handlers run before and after each bind, and AutoPostBack posts on every
        /// change.
        /// </summary>
        private System.Web.UI.WebControls.DropDownList __BuildControlddlLocation() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlLocation = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlLocation";
            // Keeps any statically added items when the list rebinds after the site changes.
            __ctrl.AppendDataBoundItems = true;
            __ctrl.DataSourceID = "SqlDS_ddlLocation";
            __ctrl.Enabled = false;
            __ctrl.DataTextField = "Location";
            __ctrl.Width = new System.Web.UI.WebControls.Unit(188D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.AutoPostBack = true;
            __ctrl.DataBinding += new System.EventHandler(this.ddlLocation_DataBinding);
            __ctrl.DataBound += new System.EventHandler(this.ddlLocation_DataBound);
            return __ctrl;
        }

        /// <summary>
        /// Passes ddlSite.SelectedValue to the procedure as Site_ID. With ConvertEmptyStringToNull,
        /// the empty "not sure" value becomes null. SqlDataSource cancels a select when a parameter
        /// is null (CancelSelectOnNullParameter defaults to true), so in that case the procedure is
        /// not called and no locations are bound.
        /// </summary>
        private System.Web.UI.WebControls.ControlParameter __BuildControl__control61() {
            System.Web.UI.WebControls.ControlParameter __ctrl;
            __ctrl = new System.Web.UI.WebControls.ControlParameter();
            __ctrl.ControlID = "ddlSite";
            __ctrl.ConvertEmptyStringToNull = true;
            __ctrl.Name = "Site_ID";
            __ctrl.PropertyName = "SelectedValue";
            return __ctrl;
        }

        private void __BuildControl__control60(System.Web.UI.WebControls.ParameterCollection __ctrl) {
            __ctrl.Add(this.__BuildControl__control61());
        }

        /// <summary>
        /// SelectCommandType is StoredProcedure, so SelectCommand holds a procedure name, not SQL
        /// text. Its only parameter comes from the site list, and it uses the same connection
        /// string as the site source.
        /// </summary>
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDS_ddlLocation() {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            __ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDS_ddlLocation = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ID = "SqlDS_ddlLocation";
            __ctrl.SelectCommand = "usp_fetch_selfservice_locations_for_site";
            __ctrl.SelectCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.StoredProcedure;
            this.__BuildControl__control60(__ctrl.SelectParameters);
            __ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }

        /// <summary>
        /// Content of the location UpdatePanel: the drop-down and then its data source, so both
        /// render and refresh together inside the panel.
        /// </summary>
        private void __BuildControl__control59(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.DropDownList __location = this.__BuildControlddlLocation();
            __parser.AddParsedSubObject(__location);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.SqlDataSource __locationSource = this.__BuildControlSqlDS_ddlLocation();
            __parser.AddParsedSubObject(__locationSource);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }

        /// <summary>
        /// Registers the site list as an asynchronous postback trigger. A site change then
        /// refreshes the location panel in place instead of reloading the whole page.
        /// </summary>
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control63() {
            System.Web.UI.AsyncPostBackTrigger __ctrl;
            __ctrl = new System.Web.UI.AsyncPostBackTrigger();
            __ctrl.ControlID = "ddlSite";
            return __ctrl;
        }

        private void __BuildControl__control62(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            __ctrl.Add(this.__BuildControl__control63());
        }

        /// <summary>
        /// In Conditional mode this panel is re-rendered only when its own trigger or child
        /// controls post, or when it is told to update, not on every async postback. The content
        /// template is built by __BuildControl__control59 when the panel instantiates it.
        /// </summary>
        private System.Web.UI.UpdatePanel __BuildControl__control58() {
            System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new System.Web.UI.UpdatePanel();
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control59));
            __ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.__BuildControl__control62(__ctrl.Triggers);
            return __ctrl;
        }

        private System.Web.UI.WebControls.Label __BuildControllblRoomNumber() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblRoomNumber = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblRoomNumber";
            return __ctrl;
        }

        /// <summary>
        /// MaxLength 19 is rendered as the input's maxlength attribute and caps what the browser
        /// lets the user type. It is only an attribute, so this setting does not limit the values
        /// posted back.
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtRoomNumber() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtRoomNumber = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtRoomNumber";
            __ctrl.MaxLength = 19;
            return __ctrl;
        }

        private void __BuildControl__control64(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label __roomLabel = this.__BuildControllblRoomNumber();
            __parser.AddParsedSubObject(__roomLabel);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.TextBox __roomText = this.__BuildControltxtRoomNumber();
            __parser.AddParsedSubObject(__roomText);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }

        /// <summary>
        /// Room number panel. No UpdateMode or triggers are set, so it keeps the default Always
        /// mode and re-renders on every asynchronous postback of the page.
        /// </summary>
        private System.Web.UI.UpdatePanel __BuildControlupRoomNumber() {
            System.Web.UI.UpdatePanel __ctrl;
            __ctrl = new System.Web.UI.UpdatePanel();
            this.upRoomNumber = __ctrl;
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control64));
            __ctrl.ID = "upRoomNumber";
            return __ctrl;
        }

        /// <summary>
        /// Assembles the first wizard step: a header and two intro labels separated by line breaks,
        /// then a two-column table. The left cell holds the site label, list and data source, and
        /// the right cell holds the location label and its UpdatePanel. A second row holds the room
        /// number panel. WizardStep0_Activate is attached so it runs whenever this step becomes the
        /// active step.
        /// </summary>
        private System.Web.UI.WebControls.WizardStep __BuildControl__control55() {
            System.Web.UI.WebControls.WizardStep __ctrl;
            __ctrl = new System.Web.UI.WebControls.WizardStep();
            System.Web.UI.IParserAccessor __parser = __ctrl;
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            __parser.AddParsedSubObject(this.__BuildControllblWizardHeader());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <br />\r\n                    "));
            __parser.AddParsedSubObject(this.__BuildControllblWizardIntro1());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <br />\r\n                    "));
            __parser.AddParsedSubObject(this.__BuildControllblWizardIntro2());
            // The literals carry raw HTML, and the table's opening tags begin here and are closed
            // by the final literal. Moving a control between literals would move it to a different
            // cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <br />\r\n                    <table width=\"427px\">\r\n                        <tr>\r\n                            <td style=\"width: 50%;\">\r\n                                "));
            __parser.AddParsedSubObject(this.__BuildControllblWizardSiteName());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <br />\r\n                                "));
            __parser.AddParsedSubObject(this.__BuildControlddlSite());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            // The site data source is placed right after the drop-down in the same container,
            // where the DataSourceID "SqlDS_ddlSite" is resolved.
            __parser.AddParsedSubObject(this.__BuildControlSqlDS_ddlSite());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td style=\"width: 50%;\">\r\n                                "));
            __parser.AddParsedSubObject(this.__BuildControllblWizardLocation());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <br />\r\n                                "));
            // The location panel gets no ID, so it is reached only through this tree, not through
            // a page field.
            __parser.AddParsedSubObject(this.__BuildControl__control58());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                            <br />\r\n                            <br />\r\n                            "));
            __parser.AddParsedSubObject(this.__BuildControlupRoomNumber());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td></td>\r\n                        </tr>\r\n                    </table>\r\n                "));
            __ctrl.Activate += new System.EventHandler(this.WizardStep0_Activate);
            return __ctrl;
        }

        private System.Web.UI.WebControls.Label __BuildControllblWizardIssueAssign() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblWizardIssueAssign = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.Font.Bold = true;
            __ctrl.ID = "lblWizardIssueAssign";
            return __ctrl;
        }

        private System.Web.UI.WebControls.Label __BuildControllblWizardIssueAssignSummary() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblWizardIssueAssignSummary = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblWizardIssueAssignSummary";
            return __ctrl;
        }

        /// <summary>
        /// Both radio buttons share GroupName "owner", so the browser lets only one be checked.
        /// Each posts back on change and both call RadioButton_CheckedChanged, which receives the
        /// clicked button as sender.
        /// </summary>
        private System.Web.UI.WebControls.RadioButton __BuildControlrdMyself() {
            System.Web.UI.WebControls.RadioButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rdMyself = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rdMyself";
            __ctrl.AutoPostBack = true;
            __ctrl.GroupName = "owner";
            __ctrl.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            return __ctrl;
        }

        /// <summary>
        /// The second option in the "owner" group. It is wired the same way as rdMyself, with
        /// AutoPostBack and the shared CheckedChanged handler.
        /// </summary>
        private System.Web.UI.WebControls.RadioButton __BuildControlrdNotMyself() {
            System.Web.UI.WebControls.RadioButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.RadioButton();
            this.rdNotMyself = __ctrl;
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "rdNotMyself";
            __ctrl.AutoPostBack = true;
            __ctrl.GroupName = "owner";
            __ctrl.CheckedChanged += new System.EventHandler(this.RadioButton_CheckedChanged);
            return __ctrl;
        }
    }
}
