/*
 * Builds the server control tree of the license management administration page and wires its
 * controls to handlers inherited from Administration_licenseManagement. FrameworkInitialize calls
 * __BuildControlTree, which adds the head and the form. The form builder then calls one builder
 * per control in render order, and each builder stores its new control in the matching inherited
 * field. Four UpdatePanels hold the password entry, the license grid, the license input and the
 * site-assignment lists. Their contents are built through template delegates, so the fields inside
 * them are filled only when each panel instantiates its template. The first constructor call fills
 * the static string resource and file dependencies once, and every instance shares them.
 */
namespace ASP {
    using System;
    using System.ComponentModel;
    using System.Data.Common;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Kent.Boogaart.KBCsv;
    
    
    /// <summary>
    ///_licenseManagement 的类
    ///</summary>
    public class administration__licensemanagement_aspx : global::Administration_licenseManagement, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true by the first constructor call, after both statics below are filled. Later
        /// instances in the same application domain skip that setup.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Opaque resource object returned once by ReadStringResource, shared by every instance and
        /// handed to SetStringResourcePointer in FrameworkInitialize.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the two dependency paths listed in the constructor; FrameworkInitialize
        /// registers it on every instance through AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// The app-relative path is set on every instance, but the static resource and dependency
        /// fields are filled only on the first call, guarded by __initialized.
        /// </summary>
        [DebuggerNonUserCode()]
        public administration__licensemanagement_aspx() {
            string[] dependencies;
            // Assigned outside the guard because it is per-instance state, while the two fields
            // filled inside the guard are static.
            this.AppRelativeVirtualPath = "~/Administration/_licenseManagement.aspx";
            // Only the first instance enters this block; every later one reuses the static values
            // already stored.
            if ((global::ASP.administration__licensemanagement_aspx.@__initialized == false)) {
                global::ASP.administration__licensemanagement_aspx.@__stringResource = this.ReadStringResource();
                // Two entries: the page markup and its code file. The array is local, and only its
                // wrapped form survives in __fileDependencies.
                dependencies = new string[2];
                dependencies[0] = "~/Administration/_licenseManagement.aspx";
                dependencies[1] = "~/Administration/_licenseManagement.aspx.cs";
                global::ASP.administration__licensemanagement_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set last, so it reads true only once both shared fields hold their
                // values.
                global::ASP.administration__licensemanagement_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Empty title element with no text set; __BuildControlHead1 attaches it as the head's
        /// first child.
        /// </summary>
        [DebuggerNonUserCode()]
        private HtmlTitle @__BuildControl__control2() {
            HtmlTitle @__ctrl;
            @__ctrl = new HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// The only stylesheet link built as a server control; the remaining links in the head are
        /// plain literal markup.
        /// </summary>
        [DebuggerNonUserCode()]
        private HtmlLink @__BuildControl__control3() {
            HtmlLink @__ctrl;
            @__ctrl = new HtmlLink();
            // Relative path, so it points into a css folder beside the page, not at the site root.
            @__ctrl.Href = "css/bootstrap.css";
            // rel and type go into the attribute bag because Href is the only one of the three set
            // through a property, so they render exactly as written here.
            @__ctrl.Attributes.Add("rel", "stylesheet");
            @__ctrl.Attributes.Add("type", "text/css");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head element and stores it in Head1. Children render in the order added: the
        /// empty title, the HtmlLink, then a literal block of further stylesheet links.
        /// </summary>
        [DebuggerNonUserCode()]
        private HtmlHead @__BuildControlHead1() {
            HtmlHead @__ctrl;
            @__ctrl = new HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            // The same parser accessor is used for every child, and AddParsedSubObject appends
            // each one, so the call order here is the render order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlLink @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            // These links are fixed text, not controls, so their relative hrefs are sent unchanged
            // and resolved by the browser against the page URL. Code cannot reach them through
            // Head1's child controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<link href=""css/bootstrap-theme.min.css"" rel=""stylesheet"" type=""text/css"" />
<link href=""css/stickyfooter.css"" rel=""stylesheet"" type=""text/css"" />
<link href=""css/navbar.css"" rel=""stylesheet"" type=""text/css"" />
<link href=""css/garlavo.css"" rel=""stylesheet"" type=""text/css"" />
<link href=""css/sia.css"" rel=""stylesheet"" type=""text/css"" />
<link href=""css/SiaColors.css"" rel=""stylesheet"" type=""text/css"" />
"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Stored in ScriptManager1 with default settings, so partial rendering stays on and the
        /// four UpdatePanels can post back asynchronously.
        /// </summary>
        [DebuggerNonUserCode()]
        private ScriptManager @__BuildControlScriptManager1() {
            ScriptManager @__ctrl;
            @__ctrl = new ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// The five build labels start with no text and render empty unless code assigns it. They
        /// sit outside any template, so their fields exist as soon as the form is built.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlbuildVendorLbl() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.buildVendorLbl = @__ctrl;
            // The skin is applied before every explicit setting, so the stylesheet theme's values
            // act as defaults that the assignments below override.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "buildVendorLbl";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same as the other build labels, except that the bold font set below overrides any skin
        /// value.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlbuildVersNumbrLbl() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.buildVersNumbrLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "buildVersNumbrLbl";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain build label with no text or style of its own beyond the skin.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlbuildNumLbl() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.buildNumLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "buildNumLbl";
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain build label; it starts empty like the others in the build panel.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlbuildDateLbl() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.buildDateLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "buildDateLbl";
            return @__ctrl;
        }
        
        /// <summary>
        /// Last of the five build labels; it renders just before the build panel closes.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlbuildDbVersLbl() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.buildDbVersLbl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "buildDbVersLbl";
            return @__ctrl;
        }
        
        /// <summary>
        /// First control created inside a template, namely the content of UpdatePanel1; its field
        /// is null until that panel instantiates its template.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlpwSetLbl() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.pwSetLbl = @__ctrl;
            // TemplateControl points the control back at this page because it is created by a
            // template delegate, not added directly by the form builder. The five build labels
            // above do not set it.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pwSetLbl";
            return @__ctrl;
        }
        
        /// <summary>
        /// Password box inside UpdatePanel1; its value reaches pwEnterBtn_Click on the asynchronous
        /// postback.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlpwTxt() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.pwTxt = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pwTxt";
            // Password mode renders no value attribute, so the typed text is not echoed back into
            // the page, and the box comes back empty after each postback.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            // Rendered as the maxlength attribute and checked only by the browser; the server-side
            // Text property does not enforce it, so code reading pwTxt.Text should not assume 15
            // characters at most.
            @__ctrl.MaxLength = 15;
            return @__ctrl;
        }
        
        /// <summary>
        /// Submit button for the password area, inside UpdatePanel1.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlpwEnterBtn() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.pwEnterBtn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pwEnterBtn";
            @__ctrl.CssClass = "btn btn-default";
            // Text comes from the global SMResources resource under the current UI culture. A key
            // that is not found yields null, which Convert.ToString turns into an empty string, so
            // the button shows blank rather than failing.
            @__ctrl.Text = global::System.Convert.ToString(HttpContext.GetGlobalResourceObject("SMResources", "LicenseManagementSMAccessPwBtnLabel", null), global::System.Globalization.CultureInfo.CurrentCulture);
            // Click runs pwEnterBtn_Click, inherited from the base page class. The button is
            // inside UpdatePanel1 and also named by its trigger, so the click posts back
            // asynchronously.
            @__ctrl.Click += new System.EventHandler(this.pwEnterBtn_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Status label below the password box. It starts empty and renders in red for any text
        /// assigned to it.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlpwSetDisplaySuccess() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.pwSetDisplaySuccess = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pwSetDisplaySuccess";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of UpdatePanel1: a padded div holding pwSetLbl, a line break, pwTxt, a
        /// non-breaking space, pwEnterBtn, another break and pwSetDisplaySuccess. It runs when the
        /// panel instantiates its template, which is the point where those four fields are
        /// assigned.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <div style=""padding:3px;"">
                    "));
            // Each child builder is called at the point it should render, so moving a call moves
            // the control on screen.
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControlpwSetLbl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <br />
                    "));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControlpwTxt();
            @__parser.AddParsedSubObject(@__ctrl2);
            // A bare non-breaking space keeps the box and button apart on one line.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;"));
            System.Web.UI.WebControls.Button @__ctrl3 = this.@__BuildControlpwEnterBtn();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <br />
                    "));
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControlpwSetDisplaySuccess();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </div>
            "));
        }
        
        /// <summary>
        /// Trigger that names pwEnterBtn by its ID string. That string must match the ID set in
        /// __BuildControlpwEnterBtn, or the panel cannot find the control.
        /// </summary>
        [DebuggerNonUserCode()]
        private AsyncPostBackTrigger @__BuildControl__control6() {
            AsyncPostBackTrigger @__ctrl;
            @__ctrl = new AsyncPostBackTrigger();
            @__ctrl.ControlID = "pwEnterBtn";
            @__ctrl.EventName = "Click";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills UpdatePanel1's trigger collection with its single trigger.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.AsyncPostBackTrigger @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Password panel, stored in UpdatePanel1.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlUpdatePanel1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.UpdatePanel1 = @__ctrl;
            // The delegate is stored, not run; __BuildControl__control4 executes when the panel
            // instantiates its content, so the fields it sets are null until then.
            System.Web.UI.CompiledTemplateBuilder @__tempBuilder1 = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control4);
            @__ctrl.ContentTemplate = @__tempBuilder1;
            @__ctrl.ID = "UpdatePanel1";
            // Always mode re-renders this panel on every asynchronous postback anywhere on the
            // page, not only on its own trigger.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            this.@__BuildControl__control5(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold heading above the license grid, with text from the
        /// LicenseManagementLicenseInfoHeading resource.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlSalSerialHeading() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.SalSerialHeading = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "SalSerialHeading";
            // Set after the skin, so the bold font wins over any skin value.
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(HttpContext.GetGlobalResourceObject("SMResources", "LicenseManagementLicenseInfoHeading", null), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Style setter for GridView1's RowStyle. Only the CSS class is set, so even rows differ
        /// from odd ones solely by evenTixTable versus oddTixTable, alongside the grid's own
        /// table-striped class.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "evenTixTable";
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControl__control9(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            // Applied to GridView1's AlternatingRowStyle, so in a four-row grid rows 2 and 4 get
            // this class and rows 1 and 3 get evenTixTable.
            @__ctrl.CssClass = "oddTixTable";
        }
        
        /// <summary>
        /// License grid inside salListUpdatePanel. No DataSourceID is set here, so it shows nothing
        /// until code binds data to it.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView @__BuildControlGridView1() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.GridView1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "GridView1";
            // Columns are generated from whatever fields the bound data carries, so the column set
            // follows the query or table that code binds.
            @__ctrl.AutoGenerateColumns = true;
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.CssClass = "table table-striped";
            // Full width of its container, matching the percentage widths of the site lists
            // further down.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            this.@__BuildControl__control8(@__ctrl.RowStyle);
            this.@__BuildControl__control9(@__ctrl.AlternatingRowStyle);
            // RowDataBound runs salListUpdatePanel_RowDataBound once per row, header and footer
            // included, after that row's data is bound. The handler is named after the panel but
            // wired to this grid.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.salListUpdatePanel_RowDataBound);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of salListUpdatePanel: the bold heading followed by the grid, separated
        /// only by whitespace literals.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControlSalSerialHeading();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        "));
            System.Web.UI.WebControls.GridView @__ctrl2 = this.@__BuildControlGridView1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    "));
        }
        
        /// <summary>
        /// Panel holding the license grid, stored in salListUpdatePanel.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlsalListUpdatePanel() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.salListUpdatePanel = @__ctrl;
            System.Web.UI.CompiledTemplateBuilder @__tempBuilder1 = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control7);
            @__ctrl.ContentTemplate = @__tempBuilder1;
            @__ctrl.ID = "salListUpdatePanel";
            // Conditional, with no triggers registered. The panel re-renders only on asynchronous
            // postbacks from its own children, which act as triggers by default, or when code
            // calls its Update method. Rebinding GridView1 during another panel's postback shows
            // nothing new unless Update is called.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Prompt above the license input. It is built outside any template, so it gets no
        /// TemplateControl assignment and its field exists as soon as the form is built.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            // Resource text for LicenseManagementEnterSiteAccessLicense. Under the same null rule
            // as the other lookups, a missing key leaves the prompt empty.
            @__ctrl.Text = global::System.Convert.ToString(HttpContext.GetGlobalResourceObject("SMResources", "LicenseManagementEnterSiteAccessLicense", null), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// License text box inside salDisplay, 450 pixels wide.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlsalInput() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.salInput = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "salInput";
            // No MaxLength is set, so the client puts no limit on the length of the entered
            // license text.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(450, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Submit button for the license text.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControluploadBtn() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.uploadBtn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "uploadBtn";
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.Text = global::System.Convert.ToString(HttpContext.GetGlobalResourceObject("SMResources", "LicenseManagementSubmitSalBtnLabel", null), global::System.Globalization.CultureInfo.CurrentCulture);
            // Click runs uploadBtn_Click. Its place inside salDisplay and the trigger from
            // __BuildControl__control12 make the click an asynchronous postback.
            @__ctrl.Click += new System.EventHandler(this.uploadBtn_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Result label under the license input. It starts empty and renders any assigned text in
        /// red and bold.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlsalDisplaySuccess() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.salDisplaySuccess = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "salDisplaySuccess";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of salDisplay: salInput, a non-breaking space, uploadBtn, a break and
        /// salDisplaySuccess. Label1 stays outside this panel.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control10(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                "));
            System.Web.UI.WebControls.TextBox @__ctrl1 = this.@__BuildControlsalInput();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;"));
            System.Web.UI.WebControls.Button @__ctrl2 = this.@__BuildControluploadBtn();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <br />
                "));
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControlsalDisplaySuccess();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            "));
        }
        
        /// <summary>
        /// Trigger naming uploadBtn by ID; the string must stay in step with the ID set in
        /// __BuildControluploadBtn.
        /// </summary>
        [DebuggerNonUserCode()]
        private AsyncPostBackTrigger @__BuildControl__control12() {
            AsyncPostBackTrigger @__ctrl;
            @__ctrl = new AsyncPostBackTrigger();
            @__ctrl.ControlID = "uploadBtn";
            @__ctrl.EventName = "Click";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills salDisplay's trigger collection with its single trigger.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control11(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.AsyncPostBackTrigger @__ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// License input panel, stored in salDisplay.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlsalDisplay() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.salDisplay = @__ctrl;
            System.Web.UI.CompiledTemplateBuilder @__tempBuilder1 = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control10);
            @__ctrl.ContentTemplate = @__tempBuilder1;
            @__ctrl.ID = "salDisplay";
            // Always mode, so this panel also re-renders on postbacks from the password and
            // site-assignment panels.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            this.@__BuildControl__control11(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold heading over the unmanaged-site list, with text from the UnmanagedSitesText
        /// resource.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(HttpContext.GetGlobalResourceObject("SMResources", "UnmanagedSitesText", null), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Left-hand list of sites that have no license serial yet.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListBox @__BuildControllbUnmanagedSites() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lbUnmanagedSites = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbUnmanagedSites";
            // AutoPostBack with no SelectedIndexChanged handler wired here: each selection change
            // posts back, asynchronously because the list sits inside
            // updatePanelSalSiteAssignment.
            @__ctrl.AutoPostBack = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(250, System.Web.UI.WebControls.UnitType.Pixel);
            // View state keeps the items across postbacks, so the list keeps its contents between
            // binds.
            @__ctrl.EnableViewState = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // Several sites can be picked at once. Code reading the choice must walk every item's
            // Selected flag, since SelectedValue gives only the first selected item.
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            // Data comes from UnmgmdSitesSQLDs, matched by ID; the list binds itself through that
            // source without an explicit DataBind call here.
            @__ctrl.DataSourceID = "UnmgmdSitesSQLDs";
            // Each item shows the row's Name and posts back its Site_ID. For a row (Site_ID 7,
            // Name "North"), the item reads North and carries value 7.
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Site_ID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source for lbUnmanagedSites, added to the same template right after the list. It
        /// renders no markup of its own.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlUnmgmdSitesSQLDs() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.UnmgmdSitesSQLDs = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "UnmgmdSitesSQLDs";
            // Selects sites with no license serial whose isManaged is non-zero, sorted by name. A
            // row with serial NULL and isManaged 1 is listed, while a row with any serial is not.
            // Under SQL comparison rules, a row whose isManaged is NULL fails the != 0 test and is
            // left out, just like a row with 0.
            @__ctrl.SelectCommand = "SELECT [Site_ID], [Name] FROM [Sites] WHERE [SiteLicenseSerial] IS NULL AND [isMana" +
                "ged] != 0 ORDER BY [Name]";
            // Caching is off, so each bind runs the query again, and a site that has just received
            // a serial drops out of the list on the next bind.
            @__ctrl.EnableCaching = false;
            // The connection string is looked up by name from configuration each time this control
            // is built.
            @__ctrl.ConnectionString = global::System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Full-width button under the unmanaged list.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlmoveToManagedBtn() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.moveToManagedBtn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Fixed English text, unlike the resource-backed labels around it, so it does not
            // change with the culture.
            @__ctrl.Text = "Manage Sites";
            @__ctrl.CssClass = "btn btn-fullwidth btn-primary";
            @__ctrl.ID = "moveToManagedBtn";
            // All four move buttons share moveBtn_Click, which receives the clicked button as its
            // sender; the sender is what identifies which of the four was pressed.
            @__ctrl.Click += new System.EventHandler(this.moveBtn_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading over the first serial list, with text from LicenseManagementSALSerialHeading;
        /// Label4 reads the same key.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label3";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(HttpContext.GetGlobalResourceObject("SMResources", "LicenseManagementSALSerialHeading", null), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// First serial selector, 110 pixels wide, inside updatePanelSalSiteAssignment.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlSals1() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlSals1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlSals1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(110, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            // The display column name is itself read from SMResources, so bound data must contain
            // a field whose name equals that resource string in the current culture. With no
            // DataValueField, each item's value equals its text.
            @__ctrl.DataTextField = global::System.Convert.ToString(HttpContext.GetGlobalResourceObject("SMResources", "LicenseManagementSalNumberHeading", null), global::System.Globalization.CultureInfo.CurrentCulture);
            // Both serial lists share ddlSals_selectedIndexChanged, and the sender tells which one
            // changed. AutoPostBack makes each change post back, asynchronously through the
            // trigger in __BuildControl__control15.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlSals_selectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Remaining-quantity label for the first serial; it starts empty.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblQtyRemaining1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblQtyRemaining1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblQtyRemaining1";
            @__ctrl.Font.Bold = true;
            // The pull-right class floats it to the right edge of its column, opposite the
            // dropdown.
            @__ctrl.CssClass = "pull-right";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same layout as lbUnmanagedSites but with no data source ID, so its items come only from
        /// code that binds or fills it, using the Name and Site_ID fields.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListBox @__BuildControllbSalSites1() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lbSalSites1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbSalSites1";
            @__ctrl.AutoPostBack = true;
            // Same 250-pixel height as the other two site lists, so the three line up inside the
            // 280-pixel row.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(250, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.EnableViewState = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Site_ID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Full-width button under the first serial's site list.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlmoveToUnmanagedBtn() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.moveToUnmanagedBtn = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Fixed English text with the danger style. The click goes to the same moveBtn_Click
            // as the other three move buttons.
            @__ctrl.Text = "Remove Managed Sites";
            @__ctrl.CssClass = "btn btn-fullwidth btn-danger";
            @__ctrl.ID = "moveToUnmanagedBtn";
            @__ctrl.Click += new System.EventHandler(this.moveBtn_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Arrow button in the narrow middle column. Its text is the two characters shown, and like
        /// the full-width buttons it calls moveBtn_Click.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlmoveBtnltr() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.moveBtnltr = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "->";
            @__ctrl.CssClass = "btn btn-primary";
            @__ctrl.ID = "moveBtnltr";
            @__ctrl.Click += new System.EventHandler(this.moveBtn_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Reverse arrow button, also routed to moveBtn_Click; the handler tells it apart from
        /// moveBtnltr by the sender.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlmoveBtnrtl() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.moveBtnrtl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = "<-";
            @__ctrl.CssClass = "btn btn-primary";
            @__ctrl.ID = "moveBtnrtl";
            @__ctrl.Click += new System.EventHandler(this.moveBtn_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading over the second serial list, with the same resource key as Label3, so both
        /// headings always read the same.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label4";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(HttpContext.GetGlobalResourceObject("SMResources", "LicenseManagementSALSerialHeading", null), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second serial selector, 112 pixels wide, wired to the same handler as ddlSals1.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlSals2() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlSals2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlSals2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(112, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            // Starts disabled, together with lbSalSites2. Browsers do not submit disabled fields,
            // so until code enables them their selections never reach the server.
            @__ctrl.Enabled = false;
            @__ctrl.DataTextField = global::System.Convert.ToString(HttpContext.GetGlobalResourceObject("SMResources", "LicenseManagementSalNumberHeading", null), global::System.Globalization.CultureInfo.CurrentCulture);
            // Shares ddlSals_selectedIndexChanged with ddlSals1. While this list is disabled the
            // browser cannot change it, so the event comes only from ddlSals1.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlSals_selectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second serial's site list, same shape as lbSalSites1, with no data source ID.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListBox @__BuildControllbSalSites2() {
            System.Web.UI.WebControls.ListBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListBox();
            this.lbSalSites2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbSalSites2";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(250, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.EnableViewState = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // Disabled from the start; see ddlSals2 for what that means for posted selections.
            @__ctrl.Enabled = false;
            @__ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Site_ID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Remaining-quantity label for the second serial.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblQtyRemaining2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblQtyRemaining2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblQtyRemaining2";
            @__ctrl.Font.Bold = true;
            // Not rendered at all while Visible is false, so its text reaches the browser only
            // after code sets Visible to true.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label under the whole assignment row, inside the same panel, so it refreshes
        /// together with the lists.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblErrorMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblErrorMsg = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblErrorMsg";
            @__ctrl.Font.Bold = true;
            // Red foreground, set after the skin so the skin cannot override it.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of updatePanelSalSiteAssignment, laid out as one 280-pixel row of four
        /// columns with widths 4, 4, 1 and 3 out of 12. The columns hold the unmanaged sites with
        /// their source and button; the first serial list with its quantity and remove button; the
        /// two arrows; and the second serial list with its quantity. The error label follows the
        /// row.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            <div class=""row"" style=""height:280px;"">
                                <div class=""col-xs-4"">
                                    "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    <br />
                                    "));
            System.Web.UI.WebControls.ListBox @__ctrl2 = this.@__BuildControllbUnmanagedSites();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
            // The data source is placed right after the list that names it; it adds nothing
            // visible between the list and the button.
            System.Web.UI.WebControls.SqlDataSource @__ctrl3 = this.@__BuildControlUnmgmdSitesSQLDs();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
            System.Web.UI.WebControls.Button @__ctrl4 = this.@__BuildControlmoveToManagedBtn();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </div>
                                <div class=""col-xs-4"">
                                    "));
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
            System.Web.UI.WebControls.DropDownList @__ctrl6 = this.@__BuildControlddlSals1();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
            System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControllblQtyRemaining1();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

                                    <br />

                                    "));
            // The first serial's site list comes after the break, so it renders below the dropdown
            // and the quantity label.
            System.Web.UI.WebControls.ListBox @__ctrl8 = this.@__BuildControllbSalSites1();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
            System.Web.UI.WebControls.Button @__ctrl9 = this.@__BuildControlmoveToUnmanagedBtn();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    <br />
                                </div>
                                <div class=""col-xs-1 vcenter"">

                                    "));
            // The middle column carries the vcenter class so the two arrows sit vertically
            // centered between the lists.
            System.Web.UI.WebControls.Button @__ctrl10 = this.@__BuildControlmoveBtnltr();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

                                    <br />

                                    "));
            System.Web.UI.WebControls.Button @__ctrl11 = this.@__BuildControlmoveBtnrtl();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

                                </div>
                                <div class=""col-xs-3"">
                                    "));
            System.Web.UI.WebControls.Label @__ctrl12 = this.@__BuildControlLabel4();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    "));
            System.Web.UI.WebControls.DropDownList @__ctrl13 = this.@__BuildControlddlSals2();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    <br />
                                    "));
            System.Web.UI.WebControls.ListBox @__ctrl14 = this.@__BuildControllbSalSites2();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                    <br />
                                    "));
            // Hidden quantity label at the bottom of the fourth column.
            System.Web.UI.WebControls.Label @__ctrl15 = this.@__BuildControllblQtyRemaining2();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                                </div>
                            </div>  
                                <br />
                                <br />
                                
                                "));
            // Placed after the closing row div and two breaks, so errors show beneath all four
            // columns.
            System.Web.UI.WebControls.Label @__ctrl16 = this.@__BuildControllblErrorMsg();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

                            "));
        }
        
        /// <summary>
        /// The two serial-list triggers use SelectedIndexChanged, the event their AutoPostBack
        /// raises; the four button triggers below use Click.
        /// </summary>
        [DebuggerNonUserCode()]
        private AsyncPostBackTrigger @__BuildControl__control15() {
            AsyncPostBackTrigger @__ctrl;
            @__ctrl = new AsyncPostBackTrigger();
            @__ctrl.ControlID = "ddlSals1";
            @__ctrl.EventName = "SelectedIndexChanged";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private AsyncPostBackTrigger @__BuildControl__control16() {
            AsyncPostBackTrigger @__ctrl;
            @__ctrl = new AsyncPostBackTrigger();
            @__ctrl.ControlID = "ddlSals2";
            @__ctrl.EventName = "SelectedIndexChanged";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private AsyncPostBackTrigger @__BuildControl__control17() {
            AsyncPostBackTrigger @__ctrl;
            @__ctrl = new AsyncPostBackTrigger();
            @__ctrl.ControlID = "moveToManagedBtn";
            @__ctrl.EventName = "Click";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private AsyncPostBackTrigger @__BuildControl__control18() {
            AsyncPostBackTrigger @__ctrl;
            @__ctrl = new AsyncPostBackTrigger();
            @__ctrl.ControlID = "moveToUnmanagedBtn";
            @__ctrl.EventName = "Click";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private AsyncPostBackTrigger @__BuildControl__control19() {
            AsyncPostBackTrigger @__ctrl;
            @__ctrl = new AsyncPostBackTrigger();
            @__ctrl.ControlID = "moveBtnltr";
            @__ctrl.EventName = "Click";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private AsyncPostBackTrigger @__BuildControl__control20() {
            AsyncPostBackTrigger @__ctrl;
            @__ctrl = new AsyncPostBackTrigger();
            @__ctrl.ControlID = "moveBtnrtl";
            @__ctrl.EventName = "Click";
            return @__ctrl;
        }
        
        /// <summary>
        /// Registers six triggers, one per interactive control in this panel's template: two
        /// dropdowns and four buttons. Each ControlID must match an ID set in its builder.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control14(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.AsyncPostBackTrigger @__ctrl1 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.AsyncPostBackTrigger @__ctrl2 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.AsyncPostBackTrigger @__ctrl3 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.AsyncPostBackTrigger @__ctrl4 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.AsyncPostBackTrigger @__ctrl5 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.AsyncPostBackTrigger @__ctrl6 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl6);
        }
        
        /// <summary>
        /// Site-assignment panel, stored in updatePanelSalSiteAssignment.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControlupdatePanelSalSiteAssignment() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.updatePanelSalSiteAssignment = @__ctrl;
            System.Web.UI.CompiledTemplateBuilder @__tempBuilder1 = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control13);
            @__ctrl.ContentTemplate = @__tempBuilder1;
            @__ctrl.ID = "updatePanelSalSiteAssignment";
            // Always mode re-renders this panel on every asynchronous postback on the page, so the
            // site lists are sent again after the password or license buttons as well.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            this.@__BuildControl__control14(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form and everything inside it in render order: script manager, page heading,
        /// a panel with the five build labels, a panel with the password, grid and license input
        /// areas, then a panel with the site assignment.
        /// </summary>
        [DebuggerNonUserCode()]
        private HtmlForm @__BuildControlform1() {
            HtmlForm @__ctrl;
            @__ctrl = new HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        "));
            // Added as the form's first child because the script manager must precede every
            // UpdatePanel in the control tree, and all four panels come after it.
            System.Web.UI.ScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // The heading text is fixed markup, not a resource, so it stays English under every
            // culture.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
      
        <h3 class=""pagetitlefix"">License Management</h3>

        <div class=""panel panel-info"">
            <div class=""panel-body"">
                "));
            // The five build labels are placed one per line with break literals between them.
            System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControlbuildVendorLbl();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <br />
                "));
            System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControlbuildVersNumbrLbl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <br />
                "));
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControlbuildNumLbl();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <br />
                "));
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControlbuildDateLbl();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                <br />
                "));
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControlbuildDbVersLbl();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </div>
        </div>

        <div class=""panel panel-info"">
        <div class=""panel-body"">
            "));
            // UpdatePanel1 is placed here, but its contents appear only when it instantiates its
            // template.
            System.Web.UI.UpdatePanel @__ctrl7 = this.@__BuildControlUpdatePanel1();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                
            <br />
            
            <br />

            "));
            // The grid panel sits between the password panel and the license prompt, separated by
            // double breaks.
            System.Web.UI.UpdatePanel @__ctrl8 = this.@__BuildControlsalListUpdatePanel();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            
            <br />
            
            <br />
            
            "));
            // Label1 sits between two panels and inside neither, so asynchronous postbacks never
            // refresh it.
            System.Web.UI.WebControls.Label @__ctrl9 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

            <br />
            
            "));
            // The license input panel is last in the second info panel.
            System.Web.UI.UpdatePanel @__ctrl10 = this.@__BuildControlsalDisplay();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

            <br />
        </div>
        </div>

        <div class=""panel panel-info"">
            <div class=""panel-body"">
                "));
            // The third info panel holds only the site-assignment panel.
            System.Web.UI.UpdatePanel @__ctrl11 = this.@__BuildControlupdatePanelSalSiteAssignment();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </div>
        </div>

    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page: a literal doctype and html opener, the head, the body opener, the
        /// form, and the closing tags, added to the page in that order.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControlTree(administration__licensemanagement_aspx @__ctrl) {
            // The culture is set first so every SMResources lookup in the builders below resolves
            // under it. If this ran after the builders, the labels would load in whatever culture
            // was current before.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<!DOCTYPE html>
<html>
"));
            // The head goes in between the html opener and the body literal.
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<body>
    "));
            // Everything interactive on the page is inside this single form.
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
</body>
</html>
"));
        }
        
        /// <summary>
        /// Runs during request processing before the page lifecycle events. Order matters: the base
        /// call first, then the string resource pointer, then the control tree, then the file
        /// dependencies, then request validation.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Points this instance at the static resource read by the constructor, which has
            // always run by the time this method is called.
            this.SetStringResourcePointer(global::ASP.administration__licensemanagement_aspx.@__stringResource, 0);
            // Builds the tree into this instance itself, so the fields of every control outside a
            // template are set when this call returns.
            this.@__BuildControlTree(this);
            // Registers on this instance the same dependency object that every other instance
            // shares.
            this.AddWrappedFileDependencies(global::ASP.administration__licensemanagement_aspx.@__fileDependencies);
            // Turns on request validation for this request. Any form field, pwTxt and salInput
            // included, whose posted value looks like markup makes reading the form throw instead
            // of passing the value on.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant, the same for every instance of this page type.
        /// </summary>
        [DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1524274699;
        }
        
        /// <summary>
        /// Passes the request straight to the base page, which runs the full lifecycle, including
        /// FrameworkInitialize above.
        /// </summary>
        [DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
