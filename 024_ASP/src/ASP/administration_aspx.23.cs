/*
 * Builds the asset import tab of the administration page and places it, with eleven other tab
 * panels, under the main tab container in the Content3 region. Most builder methods create one
 * control, store it in the page field of the same name when it has an ID, and set its theme skin,
 * resource text and fixed properties. Container builders call their child builders in markup order
 * and put literal HTML between them, so call order is render order. The asset tab's content is
 * wrapped in a template whose build method runs only when the tab panel instantiates it, so the
 * asset fields stay null until then. Visible text comes from the SMResources global resources in
 * the current culture, and the upload and import buttons route their clicks to page handlers.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Security.Principal;
    using System.Data.SqlClient;
    using System.Data.OleDb;
    using System.Globalization;
    using System.Resources;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    
    public partial class administration_aspx : global::Administration, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the bold Label60 that heads the upload panel, with the
        /// Admin_Asset_RecommendBackup resource text. Only __BuildControldivFileUpload calls it,
        /// and it places the label first in that div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel60() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The field is assigned before any property is set, and it is assigned only when this
            // builder runs. Page code reaches the label through Label60, so that field is null
            // until the tab template has been instantiated.
            this.Label60 = @__ctrl;
            // ApplyStyleSheetSkin applies the page's stylesheet theme skin for Label before the
            // explicit assignments below, so the values set here override any skin value for the
            // same property.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label60";
            @__ctrl.Font.Bold = true;
            // GetGlobalResourceObject returns an object. When it returns null, Convert.ToString
            // turns the null into an empty string, so the label shows blank instead of throwing.
            // The same pattern is used for every resource text in this class.
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_Asset_RecommendBackup"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the CsvFileUpload file input beside the upload button. Only its ID and skin are
        /// set, so its look comes from the theme alone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.FileUpload __BuildControlCsvFileUpload() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.CsvFileUpload = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "CsvFileUpload";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the upload button with BtnLabelUploadFile text and subscribes
        /// btnUploadCSVFile_Click to its Click event, so a postback from this button reaches that
        /// handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnFileUpload() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnFileUpload = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnFileUpload";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "btn");
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "BtnLabelUploadFile"), global::System.Globalization.CultureInfo.CurrentCulture);
            // The subscription is made at build time. Because this button is created inside the
            // tab template, the handler is wired on each request only after that template has been
            // instantiated.
            @__ctrl.Click += new System.EventHandler(this.btnUploadCSVFile_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lit_status without a skin call. A Literal renders its Text with no wrapping
        /// element, so it adds nothing to the page until code sets Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControllit_status() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.lit_status = @__ctrl;
            @__ctrl.ID = "lit_status";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblAssetNameWarning in bold red with no text. Until code assigns Text, it
        /// renders only an empty span, so the red styling has nothing to show.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblAssetNameWarning() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAssetNameWarning = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAssetNameWarning";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the upload div, which has no Visible assignment and so renders whenever the panel
        /// does. Its children go in this order: Label60, two line breaks, the file input, the
        /// upload button, lit_status, one break, then lblAssetNameWarning.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivFileUpload() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divFileUpload = @__ctrl;
            @__ctrl.ID = "divFileUpload";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "assetPanel");
            // Children are added through IParserAccessor.AddParsedSubObject, the path the markup
            // parser uses. Call order is render order, so reordering these calls rearranges the
            // panel.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The whitespace literals keep the markup's line layout. They are real LiteralControl
            // children and count as entries in the div's Controls collection, so index-based
            // access must skip them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl1;
            // Each child builder also fills its page field, so building this div sets Label60,
            // CsvFileUpload, btnFileUpload, lit_status and lblAssetNameWarning as a side effect.
            __ctrl1 = this.__BuildControlLabel60();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        <br />\r\n                        "));
            System.Web.UI.WebControls.FileUpload __ctrl2;
            __ctrl2 = this.__BuildControlCsvFileUpload();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Button __ctrl3;
            __ctrl3 = this.__BuildControlbtnFileUpload();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Literal __ctrl4;
            __ctrl4 = this.__BuildControllit_status();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("    \r\n                        <br />\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControllblAssetNameWarning();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                  \r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates litMatchingInstructions as a bold Label, so it renders as a span with the weight
        /// applied and shows the Admin_Asset_Instructions text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllitMatchingInstructions() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.litMatchingInstructions = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "litMatchingInstructions";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_Asset_Instructions"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a second bold instruction label with the Admin_Asset_KeyFieldInstructions2 text.
        /// It gets no ID and no page field, so page code can reach it only by walking the Controls
        /// of divDisplayAssets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControl__control1374() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_Asset_KeyFieldInstructions2"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds divDisplayAssets, hidden at first, holding the two instruction labels. With
        /// Visible=false, the div and all its children are left out of the HTML until server code
        /// sets Visible to true, which differs from hiding with CSS.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivDisplayAssets() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divDisplayAssets = @__ctrl;
            @__ctrl.ID = "divDisplayAssets";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "assetCSV");
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllitMatchingInstructions();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControl__control1374();
            @__parser.AddParsedSubObject(__ctrl2);
            // This HTML comment is sent to the browser whenever the div renders. Controls appended
            // to this div later with Controls.Add land after it, because Add appends.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <!-- tblMap goes here -->\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblcsvInstructions with the CsvInstructions resource text. It is the only child
        /// of assetInstructions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblcsvInstructions() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblcsvInstructions = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblcsvInstructions";
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "CsvInstructions"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the assetInstructions div around lblcsvInstructions. It sets no Visible value, so
        /// it renders exactly when its parent divCSV does.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlassetInstructions() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.assetInstructions = @__ctrl;
            @__ctrl.ID = "assetInstructions";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "assetInstructions");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblcsvInstructions();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates hdnAssetSelectionExistsError, a HiddenField that renders as a hidden input. Its
        /// value round-trips with each postback, and it starts empty here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnAssetSelectionExistsError() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnAssetSelectionExistsError = @__ctrl;
            @__ctrl.ID = "hdnAssetSelectionExistsError";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds divCSV, hidden at first, containing divDisplayAssets, assetInstructions and the
        /// hidden field in that order. Because divCSV is itself Visible=false, making
        /// divDisplayAssets visible shows nothing until divCSV is visible too. While divCSV is
        /// hidden, the hidden input is not rendered, so the form carries no value for it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivCSV() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divCSV = @__ctrl;
            @__ctrl.ID = "divCSV";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "assetPanel");
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        \r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            // divDisplayAssets is added first, so the matching instructions render above the CSV
            // instructions block.
            __ctrl1 = this.__BuildControldivDisplayAssets();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlassetInstructions();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        "));
            System.Web.UI.WebControls.HiddenField __ctrl3;
            __ctrl3 = this.__BuildControlhdnAssetSelectionExistsError();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates Label9 with the Admin_Asset_Choose_A_Site prompt that sits just before the site
        /// drop-down.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel9() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label9 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label9";
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_Asset_Choose_A_Site"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates ddlSiteID with no items or data source, so the list has no options until page
        /// code fills it. While it has none, its SelectedValue is an empty string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlSiteID() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlSiteID = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlSiteID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates cbColumnHeadings with the Admin_Asset_Contains_Column_Headings text. Checked is
        /// not set, so the box starts unchecked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbColumnHeadings() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbColumnHeadings = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbColumnHeadings";
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_Asset_Contains_Column_Headings"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates cbOverwrite with CssClass hide. For a CheckBox, CssClass goes on a span that
        /// wraps both the input and its label text, so the class covers both while the markup stays
        /// in the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlcbOverwrite() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbOverwrite = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbOverwrite";
            @__ctrl.CssClass = "hide";
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_Asset_Overwrite"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblNoteOverwrite with the Admin_Asset_OverwriteNote text and the same hide class
        /// as cbOverwrite. It is rendered, and only the class governs how it shows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblNoteOverwrite() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblNoteOverwrite = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblNoteOverwrite";
            @__ctrl.CssClass = "hide";
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_Asset_OverwriteNote"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds divSiteIDAssets, hidden at first, holding the site prompt, ddlSiteID, the
        /// column-headings checkbox, cbOverwrite and its note, separated by line breaks. While it
        /// stays Visible=false none of these inputs are rendered, so the browser has no field of
        /// theirs to post.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivSiteIDAssets() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divSiteIDAssets = @__ctrl;
            @__ctrl.ID = "divSiteIDAssets";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "assetPanel");
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel9();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.DropDownList __ctrl2;
            __ctrl2 = this.__BuildControlddlSiteID();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        <br />\r\n                        "));
            System.Web.UI.WebControls.CheckBox __ctrl3;
            __ctrl3 = this.__BuildControlcbColumnHeadings();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        "));
            System.Web.UI.WebControls.CheckBox __ctrl4;
            __ctrl4 = this.__BuildControlcbOverwrite();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControllblNoteOverwrite();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates warningKey with the Admin_Asset_Warning_NoUniqueField text and CssClass hide.
        /// Unlike the Visible=false panels, it is always present in the HTML, and only its class
        /// marks it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlwarningKey() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.warningKey = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "warningKey";
            @__ctrl.CssClass = "hide";
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_Asset_Warning_NoUniqueField"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates warningTooManyKeys with the Admin_Warning_TooManyKeys text, rendered like
        /// warningKey with the hide class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlwarningTooManyKeys() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.warningTooManyKeys = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "warningTooManyKeys";
            @__ctrl.CssClass = "hide";
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_Warning_TooManyKeys"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates warningddlDupes with the Admin_Asset_Warning_Duplicate text and the hide class.
        /// In the warnings div it is followed directly by the divDuplicatedFields element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlwarningddlDupes() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.warningddlDupes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "warningddlDupes";
            @__ctrl.CssClass = "hide";
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_Asset_Warning_Duplicate"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates warningddl3 with the Admin_Asset_Warning_3_Garlavo resource text and the hide
        /// class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlwarningddl3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.warningddl3 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "warningddl3";
            @__ctrl.CssClass = "hide";
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_Asset_Warning_3_Garlavo"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates warning4 with the Admin_Asset_Warning_SiteID_Required text and the hide class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlwarning4() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.warning4 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "warning4";
            @__ctrl.CssClass = "hide";
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_Asset_Warning_SiteID_Required"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds divWarnings, explicitly visible, holding the five hide-classed warning labels
        /// plus a plain divDuplicatedFields element styled display:none. The container and all its
        /// labels are in the rendered page, so any of them can be shown in the browser by changing
        /// class or style, with no postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivWarnings() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divWarnings = @__ctrl;
            @__ctrl.ID = "divWarnings";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "assetPanel");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "float:left;clear:left; margin:10px 20px;");
            @__ctrl.Visible = true;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlwarningKey();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControlwarningTooManyKeys();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControlwarningddlDupes();
            @__parser.AddParsedSubObject(__ctrl3);
            // divDuplicatedFields is literal markup, not a server control. It has no page field,
            // and its id is exactly this string, whereas server controls' client ids can be
            // prefixed by their naming containers.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <div id=\"divDuplicatedFields\" style=\"color:Red;display: none\" />\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl4;
            __ctrl4 = this.__BuildControlwarningddl3();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl5;
            __ctrl5 = this.__BuildControlwarning4();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        \r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates btnImport with the Admin_Asset_Import_Asset_Data text. A click first runs the
        /// OnClientClick script, and if validateAssetData returns false the form is not submitted,
        /// so btnImport_Click runs only after the script allows it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnImport() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnImport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnImport";
            // The return keyword matters. Without it, a false result from validateAssetData would
            // be ignored and the postback would go ahead anyway.
            @__ctrl.OnClientClick = "return validateAssetData();";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "btn");
            @__ctrl.Text = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_Asset_Import_Asset_Data"), global::System.Globalization.CultureInfo.CurrentCulture);
            // The server handler is wired here, inside the template build, like the upload
            // button's.
            @__ctrl.Click += new System.EventHandler(this.btnImport_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds divImportAssets, hidden at first, whose only child is btnImport. While the div is
        /// hidden, the import button is not rendered and cannot be clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivImportAssets() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divImportAssets = @__ctrl;
            @__ctrl.ID = "divImportAssets";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "float:left;clear:left; margin:10px 20px;");
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControlbtnImport();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates lblServerResponse with no text and no bold setting. It shows nothing until code
        /// assigns Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblServerResponse() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblServerResponse = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblServerResponse";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the bold lblServerResponseRowCount, also empty at first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblServerResponseRowCount() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblServerResponseRowCount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblServerResponseRowCount";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds divServerResponse, hidden at first, with lblServerResponse above
        /// lblServerResponseRowCount and a line break between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivServerResponse() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divServerResponse = @__ctrl;
            @__ctrl.ID = "divServerResponse";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "assetPanel");
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblServerResponse();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <br />\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl2;
            __ctrl2 = this.__BuildControllblServerResponseRowCount();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the assetPanel Panel, the root of the asset tab. It adds six divs in this order:
        /// upload, CSV, site, warnings, import and server response. They sit inside a literal
        /// divParent wrapper, whose opening tag is in the first literal and whose closing tag is in
        /// the last, so those two literals must stay paired around the six.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControlassetPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.assetPanel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "assetPanel";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The divParent wrapper is plain HTML with overflow:auto, so content larger than its
            // box scrolls inside it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div id=\"divParent\" style=\"overflow:auto;\">\r\n                    \r\n                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControldivFileUpload();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControldivCSV();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        \r\n                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl3;
            __ctrl3 = this.__BuildControldivSiteIDAssets();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4;
            __ctrl4 = this.__BuildControldivWarnings();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl5;
            __ctrl5 = this.__BuildControldivImportAssets();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl6;
            __ctrl6 = this.__BuildControldivServerResponse();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Template callback for the asset tab. CompiledTemplateBuilder calls it with the container
        /// the tab panel supplies, and it adds assetPanel between two whitespace literals. It runs
        /// when the template is instantiated, not when the container is built, and every asset
        /// field above is assigned at that moment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control1373(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.Panel __ctrl1;
            __ctrl1 = this.__BuildControlassetPanel();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }
        
        /// <summary>
        /// Builds the asset import tab panel with the Admin_Asset_Asset_Import_Utility header. It
        /// has no ID or page field, and its body is a template rather than direct child controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControl__control1372() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            // Wrapping __BuildControl__control1373 in a CompiledTemplateBuilder defers building
            // assetPanel and all its descendants until the TabPanel instantiates ContentTemplate.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control1373));
            @__ctrl.HeaderText = global::System.Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_Asset_Asset_Import_Utility"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds tabcontainerMain and adds its twelve tab panels. The order of the
        /// AddParsedSubObject calls sets the tab order, with the asset import tab last, so a tab's
        /// index depends on every panel added before it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabContainer __BuildControltabcontainerMain() {
            AjaxControlToolkit.TabContainer @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabContainer();
            this.tabcontainerMain = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            ((System.Web.UI.Control)(@__ctrl)).ID = "tabcontainerMain";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            AjaxControlToolkit.TabPanel __ctrl1;
            // TabPanel2 is the first tab, so it holds index zero in the container.
            __ctrl1 = this.__BuildControlTabPanel2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            AjaxControlToolkit.TabPanel __ctrl2;
            __ctrl2 = this.__BuildControl__control1148();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            AjaxControlToolkit.TabPanel __ctrl3;
            __ctrl3 = this.__BuildControl__control1165();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            AjaxControlToolkit.TabPanel __ctrl4;
            __ctrl4 = this.__BuildControl__control1198();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            AjaxControlToolkit.TabPanel __ctrl5;
            __ctrl5 = this.__BuildControl__control1214();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            AjaxControlToolkit.TabPanel __ctrl6;
            __ctrl6 = this.__BuildControl__control1258();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            AjaxControlToolkit.TabPanel __ctrl7;
            __ctrl7 = this.__BuildControl__control1267();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            AjaxControlToolkit.TabPanel __ctrl8;
            __ctrl8 = this.__BuildControlTabPanel1();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            AjaxControlToolkit.TabPanel __ctrl9;
            __ctrl9 = this.__BuildControlSelfServiceCustom();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            AjaxControlToolkit.TabPanel __ctrl10;
            __ctrl10 = this.__BuildControlEmailTemplates();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            AjaxControlToolkit.TabPanel __ctrl11;
            __ctrl11 = this.__BuildControlActiveDirectoryDomains();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            AjaxControlToolkit.TabPanel __ctrl12;
            // The asset import panel is added last, giving it the highest tab index of the twelve.
            __ctrl12 = this.__BuildControl__control1372();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Content3 region. It adds a literal built by CreateResourceBasedLiteralControl,
        /// then Literal2, then closing table and div markup, then tabcontainerMain followed by two
        /// breaks. Literal2 sits directly before a closing strong tag, so any text code gives it
        /// appears inside that strong element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // This literal's text is held with the page's resources instead of written inline, and
            // it renders before Literal2.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(46859, 522, true));
            System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControlLiteral2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</strong>\r\n                    </td>\r\n                </tr>\r\n            </thead>\r\n        </table>\r\n    </div>\r\n    \r\n    <br />\r\n    \r\n    "));
            AjaxControlToolkit.TabContainer __ctrl2;
            // Building tabcontainerMain here creates all twelve tab panels once the region is
            // filled, while the asset tab's controls still wait for its template to be
            // instantiated.
            __ctrl2 = this.__BuildControltabcontainerMain();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <br />\r\n    <br />\r\n"));
        }
    }
}
