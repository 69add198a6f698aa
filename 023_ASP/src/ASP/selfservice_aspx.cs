/*
 * Builds the control tree and head markup for the self-service page: a head with a favicon link, a
 * localized title and an inline script, a ScriptManager that references a local web service, two
 * branding areas, a panel that lists the current customer's previous tickets in a sortable grid
 * fed by SQL, and next/back buttons. Each builder creates one control, stores it in the page field
 * of the same name where there is one, sets its properties and event handlers, and returns it. The
 * parent builder then adds it with IParserAccessor.AddParsedSubObject, so the order of those calls
 * is the order the children render in. Static fields hold the string resource and the file
 * dependency list, which the first constructed instance loads once. Handlers such as
 * btnCreateNewTicket_Click, gvPreviousTickets_RowDataBound and the two Wizard1 button handlers are
 * referenced from the page object.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Drawing;
    
    
    public partial class selfservice_aspx : global::SelfService, System.Web.IHttpHandler {
        
        /// <summary>
        /// Starts false and becomes true only after the constructor has filled the other two static
        /// fields. Later instances then skip the load. Because it is static, one load serves every
        /// request in the application domain.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the page's string resource, read once by ReadStringResource.
        /// WriteUTF8ResourceString and CreateResourceBasedLiteralControl copy slices of it, each
        /// given by a starting offset and a length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the two paths listed in the constructor, kept static so it is built only
        /// once.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the per-instance virtual path on every construction, then fills the shared static
        /// data the first time through.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public selfservice_aspx() {
            string[] dependencies;
            // Assigned before the static check so every instance, not just the first, carries its
            // app-relative path.
            this.AppRelativeVirtualPath = "~/SelfService.aspx";
            // The flag is set only after both loads succeed. If ReadStringResource or
            // GetWrappedFileDependencies throws, the flag stays false and the next instance tries
            // the whole load again.
            if ((global::ASP.selfservice_aspx.@__initialized == false)) {
                global::ASP.selfservice_aspx.@__stringResource = this.ReadStringResource();
                // Exactly two entries: the page markup and its code file.
                dependencies = new string[2];
                dependencies[0] = "~/SelfService.aspx";
                dependencies[1] = "~/SelfService.aspx.cs";
                global::ASP.selfservice_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.selfservice_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Favicon link for the head. rel and type are written as raw attributes through
        /// IAttributeAccessor; Href keeps the app-relative "~" form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlLink();
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "SHORTCUT ICON");
            @__ctrl.Href = "~/images/favicon.ico";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "image/x-icon");
            return @__ctrl;
        }
        
        /// <summary>
        /// The title text comes from the SMResources global resource key SelfServicePageTitle for
        /// the current UI culture. If the lookup returns null, Convert.ToString gives an empty
        /// string, so the title renders empty rather than failing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control5() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SelfServicePageTitle"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// The title gets the localized literal as its single child, so the page title follows the
        /// request culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head with the favicon link at child index 0 and the title at index 1.
        /// __Render__control2 renders the children by these fixed indexes, so adding, removing or
        /// reordering children here changes what it writes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The head renders through this delegate instead of walking its children. Anything
            // added to the head elsewhere without changing __Render__control2 is not written out.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the head contents in this order: the favicon link, two script includes, the
        /// title, and then an inline script. The script is built by alternating resource slices
        /// with the ClientID of server controls, so it can find those elements by their rendered
        /// ids. The slices run back to back: 26575+688=27263, 27263+992=28255, 28255+322=28577, and
        /// 28577+3172=31749, which is where the defaultBrandingDiv literal begins.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Index 0 is the HtmlLink added first in __BuildControl__control2.
            parameterContainer.Controls[0].RenderControl(@__w);
            // These script paths are relative, so the browser resolves them against the page's own
            // URL. Scripts load before the inline block below runs.
            @__w.Write("\r\n    <script type=\"text/javascript\" language=\"javascript\" src=\"scripts/defau" +
                        "lt.js\"></script>\r\n    <script type=\"text/javascript\" language=\"javascript\" " +
                        "src=\"scripts/selfservice.js\"></script>\r\n    ");
            // Index 1 is the HtmlTitle, so the title is written after the script includes.
            parameterContainer.Controls[1].RenderControl(@__w);
            this.WriteUTF8ResourceString(@__w, 26575, 688, true);
            // The ClientID is written unencoded into the script text, giving the script the
            // rendered id of the additional-email text box.
            @__w.Write(this.txtAddlEmail.ClientID);
            this.WriteUTF8ResourceString(@__w, 27263, 992, true);
            // The script reads the new-comment box's value. Only when it is not the empty string
            // does it click the hidden comment-saving button, which turns the client action into a
            // server postback.
            @__w.Write(this.txtTicket_NewComment.ClientID);
            @__w.Write("\').value;\r\n\r\n            if (comment != \"\") {\r\n                var button = docu" +
                        "ment.getElementById(\'");
            // Clicking this button from script raises its server-side event, just as a user click
            // would.
            @__w.Write(this.hdnBtnSavingComments.ClientID);
            @__w.Write("\');\r\n                button.click();\r\n            }\r\n        }\r\n\r\n        functio" +
                        "n saveTicket() {\r\n            var button = document.getElementById(\'");
            // saveTicket does the same with the hidden ticket-saving button, with no check on any
            // field first.
            @__w.Write(this.hdnBtnSavingTicket.ClientID);
            // Count compares the comment box against the maximum passed as long. That limit comes
            // from the caller, not from this page.
            @__w.Write("\');\r\n            button.click();\r\n        }\r\n\r\n        function Count(text, long) " +
                        "{\r\n            var maxlength = new Number(long); // Change number to your max" +
                        " length.\r\n            if (document.getElementById(\'");
            // Same comment box as above, looked up again by its client id inside Count.
            @__w.Write(this.txtTicket_NewComment.ClientID);
            this.WriteUTF8ResourceString(@__w, 28255, 322, true);
            // The email check trims the additional-email value. An empty or whitespace-only value
            // returns false and anything else returns true.
            @__w.Write(this.txtAddlEmail.ClientID);
            @__w.Write("\').val();\r\n            if (emailText.trim() == \'\') {\r\n                return" +
                        " false;\r\n            }\r\n            else {\r\n                return true;\r\n    " +
                        "        }\r\n        }\r\n\r\n        $(document).ready(function () {\r\n            $" +
                        "(\'#");
            // On document ready the asset tag box gets focus. A keyup with keyCode 13 (Enter) in
            // it goes on to the search button named next. This relies on $ being defined when the
            // block runs.
            @__w.Write(this.txtAssetTag.ClientID);
            @__w.Write("\').focus().keyup(function (event) {\r\n                if (event.keyCode == 13) {\r\n" +
                        "                    $(\"#");
            // Id of the asset tag search button that the Enter handler acts on.
            @__w.Write(this.btnSearchAssetTag.ClientID);
            // Final slice of the inline script, ending at offset 31749.
            this.WriteUTF8ResourceString(@__w, 28577, 3172, true);
        }
        
        /// <summary>
        /// Registers LocalQueryService.asmx with the ScriptManager so that a client-side proxy for
        /// that service is emitted into the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ServiceReference @__BuildControl__control8() {
            System.Web.UI.ServiceReference @__ctrl;
            @__ctrl = new System.Web.UI.ServiceReference();
            @__ctrl.Path = "LocalQueryService.asmx";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the ScriptManager's Services collection with the single service reference.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.ServiceReferenceCollection @__ctrl) {
            System.Web.UI.ServiceReference @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// The ScriptManager has partial rendering enabled, which the UpdatePanel around the ticket
        /// grid needs for asynchronous postbacks. It is stored in ScriptManager1 before its
        /// services are added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.ScriptManager @__BuildControlScriptManager1() {
            System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new System.Web.UI.ScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            @__ctrl.EnablePartialRendering = true;
            this.@__BuildControl__control7(@__ctrl.Services);
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field with no initial value. Whatever it holds is posted back with the form and
        /// read by server code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HiddenField @__BuildControlhdnCustomerName() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnCustomerName = @__ctrl;
            @__ctrl.ID = "hdnCustomerName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Default branding block with 1px padding. Its content is a static literal taken from the
        /// resource at offset 31749, length 507, so it ends at 32256.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldefaultBrandingDiv() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.defaultBrandingDiv = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding:1px");
            @__ctrl.ID = "defaultBrandingDiv";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = this.CreateResourceBasedLiteralControl(31749, 507, true);
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold, large label for the customer branding text. ApplyStyleSheetSkin runs before the
        /// font settings, so these settings override any skin values for the same properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllbSelfServiceBranding() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lbSelfServiceBranding = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lbSelfServiceBranding";
            @__ctrl.Font.Bold = true;
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            return @__ctrl;
        }
        
        /// <summary>
        /// Customer branding block, hidden by default. While Visible is false neither the table nor
        /// the label inside it renders, so showing it requires setting Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlcustomerBrandingDiv() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.customerBrandingDiv = @__ctrl;
            @__ctrl.ID = "customerBrandingDiv";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl(@"
            <table width=""100%"" height=""52px"" border=""0"" cellpadding=""0"" cellspacing=""0"">
                <tr>
                    <td height=""52px"" class=""customBrandingHeader"" width=""100%"">
                        ");
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllbSelfServiceBranding();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl(@"
                    </td>
                </tr>
            </table>
        ");
            @__parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty placeholder inside the logo block. Controls added to it at run time appear within
        /// the logo table cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder @__BuildControllogoPlaceHolder() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.logoPlaceHolder = @__ctrl;
            @__ctrl.ID = "logoPlaceHolder";
            return @__ctrl;
        }
        
        /// <summary>
        /// Logo block with an inline padding style and a CSS class, hidden by default like the
        /// customer branding block. It wraps the logo placeholder in a full-width table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlcustomerBrandingDivLogo() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.customerBrandingDivLogo = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding:1px;");
            @__ctrl.ID = "customerBrandingDivLogo";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "customerBrandingDivLogo");
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl(@"
                <table width=""100%"" height=""52px"" border=""0"" cellpadding=""0"" cellspacing=""0"">
                    <tr>
                        <td width=""100%"">
                            ");
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.PlaceHolder @__ctrl2;
            @__ctrl2 = this.@__BuildControllogoPlaceHolder();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                </table>
            ");
            @__parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl;
        }
        
        /// <summary>
        /// Large bold header label. Its text is not set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblSelfServiceHeaderText() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSelfServiceHeaderText = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
            @__ctrl.Font.Bold = true;
            @__ctrl.ID = "lblSelfServiceHeaderText";
            return @__ctrl;
        }
        
        /// <summary>
        /// First of two heading labels. They have no text of their own and pick up only skin
        /// settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblSelfServicePreviousTicketsHeading1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSelfServicePreviousTicketsHeading1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSelfServicePreviousTicketsHeading1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second heading label, built the same way as the first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblSelfServicePreviousTicketsHeading2() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSelfServicePreviousTicketsHeading2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSelfServicePreviousTicketsHeading2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Button styled with the "btn" class. A click posts back to btnCreateNewTicket_Click. It
        /// has no Text here, so the skin or other code supplies the caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnCreateNewTicket() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCreateNewTicket = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCreateNewTicket";
            @__ctrl.CssClass = "btn";
            @__ctrl.Click += new System.EventHandler(this.btnCreateNewTicket_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold label shown above the previous-tickets grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblSelfServicePreviousTickets() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSelfServicePreviousTickets = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblSelfServicePreviousTickets";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Ticket_ID column: centered, sortable and 7% wide. The header text is localized.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control13() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Ticket_ID";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.SortExpression = "Ticket_ID";
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Percentage(7);
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingTicketIDColumnHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Summary column, 25% wide, the widest of the sized columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control14() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Summary";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.SortExpression = "Summary";
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Percentage(25);
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingSummaryColumnHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the computed System_Name from the query, which may hold an asset's machine name or
        /// an IP address. The header uses the asset-name resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control15() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "System_Name";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.SortExpression = "System_Name";
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Percentage(16);
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementAssetName"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Status_ID column, 7% wide. It shows the raw status value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control16() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Status_ID";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.SortExpression = "Status_ID";
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Percentage(7);
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingStatusIdColumnHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Event_ID column, 10% wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control17() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Event_ID";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.SortExpression = "Event_ID";
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Percentage(10);
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventTypeText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Assignee column, 15% wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control18() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Assignee";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.SortExpression = "Assignee";
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Percentage(15);
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingUsersAssignedToTicket"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Estimated completion date, formatted as four-digit year, abbreviated month name for the
        /// current culture, and two-digit day, joined by dashes. A null value renders as an empty
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control19() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Est_Completion_Date";
            @__ctrl.DataFormatString = "{0:yyyy-MMM-dd}";
            // HtmlEncode is off, so the formatted text is written into the cell without HTML
            // encoding.
            @__ctrl.HtmlEncode = false;
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.SortExpression = "Est_Completion_Date";
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Percentage(10);
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingEstCompletionDate"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Closed date in the same format. For rows where Closed_DT is null the cell is empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control20() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Closed_DT";
            @__ctrl.DataFormatString = "{0:yyyy-MMM-dd}";
            @__ctrl.HtmlEncode = false;
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            @__ctrl.SortExpression = "Closed_DT";
            @__ctrl.HeaderStyle.Width = System.Web.UI.WebControls.Unit.Percentage(10);
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingClosed"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Customer_Email column with no header text, sort expression or width. Both its header and
        /// data cells carry the hdnCustomerEmail class, which a stylesheet or script can select
        /// them by.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField @__BuildControl__control21() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "Customer_Email";
            @__ctrl.ItemStyle.CssClass = "hdnCustomerEmail";
            @__ctrl.HeaderStyle.CssClass = "hdnCustomerEmail";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the nine columns in display order. The widths of the first eight sum to 100%
        /// (7+25+16+7+10+15+10+10). Cell indexes in each row follow this order, from Ticket_ID at 0
        /// to Customer_Email at 8.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control12(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control15();
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.WebControls.BoundField @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control16();
            @__ctrl.Add(@__ctrl4);
            System.Web.UI.WebControls.BoundField @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control17();
            @__ctrl.Add(@__ctrl5);
            System.Web.UI.WebControls.BoundField @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control18();
            @__ctrl.Add(@__ctrl6);
            System.Web.UI.WebControls.BoundField @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control19();
            @__ctrl.Add(@__ctrl7);
            System.Web.UI.WebControls.BoundField @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl8);
            System.Web.UI.WebControls.BoundField @__ctrl9;
            @__ctrl9 = this.@__BuildControl__control21();
            @__ctrl.Add(@__ctrl9);
        }
        
        /// <summary>
        /// The selected grid row gets the selectedTicketRow class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control22(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "selectedTicketRow";
        }
        
        /// <summary>
        /// Normal rows use evenTixTable and alternating rows use oddTixTable, the reverse of what
        /// the row parity might suggest.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control23(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "evenTixTable";
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control24(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "oddTixTable";
        }
        
        /// <summary>
        /// Grid of previous tickets with explicit columns only. It is bound through DataSourceID to
        /// sqldsPreviousTickets, which is a sibling in the same template, so sorting by a header's
        /// SortExpression is handled by that data source. When the query returns no rows, the
        /// localized TicketingNoData text is shown instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView @__BuildControlgvPreviousTickets() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            this.gvPreviousTickets = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "gvPreviousTickets";
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.AllowSorting = true;
            @__ctrl.CssClass = "tixTable";
            @__ctrl.DataSourceID = "sqldsPreviousTickets";
            this.@__BuildControl__control12(@__ctrl.Columns);
            this.@__BuildControl__control22(@__ctrl.SelectedRowStyle);
            this.@__BuildControl__control23(@__ctrl.RowStyle);
            this.@__BuildControl__control24(@__ctrl.AlternatingRowStyle);
            @__ctrl.EmptyDataText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingNoData"), System.Globalization.CultureInfo.CurrentCulture);
            // RowDataBound runs once per bound row, including header and footer rows.
            // SelectedIndexChanged runs after a postback selects a row.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gvPreviousTickets_RowDataBound);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.gvPreviousTickets_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// CustomerName parameter. ConvertEmptyStringToNull is false, so an empty value reaches SQL
        /// as an empty string rather than NULL, and the WHERE clause then compares against an empty
        /// string. No DefaultValue is set on it here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control26() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "CustomerName";
            return @__ctrl;
        }
        
        /// <summary>
        /// CustomerWinLogin parameter, which handles empty values the same way as CustomerName.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control27() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.ConvertEmptyStringToNull = false;
            @__ctrl.Name = "CustomerWinLogin";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds both parameters in the order they are used in the select command.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control25(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.WebControls.Parameter @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control27();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Selects only top-level tickets (no parent) where the customer name, Windows login or
        /// reporter name matches, newest opened first. System_Name is computed: a ticket with any
        /// AssetTicketAssign rows shows the machine name of one assigned asset (TOP 1 with no ORDER
        /// BY, so which one is not fixed). Otherwise it shows System_Name, or IP_Address when
        /// System_Name is an empty string, because NULLIF turns that into NULL for COALESCE.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlsqldsPreviousTickets() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.sqldsPreviousTickets = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "sqldsPreviousTickets";
            @__ctrl.SelectCommand = "SELECT Ticket_ID, Summary, CASE WHEN (SELECT COUNT(*) FROM AssetTicketAssign WHER" +
                "E AssetTicketAssign.Pk_Ticket = SMTickets.Ticket_ID) > 0 THEN (SELECT TOP 1 a.MachineNa" +
                "me FROM Assets a LEFT JOIN AssetTicketAssign t on t.asset_id = a.asset_id WHERE t" +
                ".pk_ticket = smtickets.ticket_id) ELSE COALESCE(NULLIF(System_Name, \'\'), IP_Addre" +
                "ss) END AS [System_Name], Status_ID, Closed_DT, Event_ID, Est_Completion_Date, As" +
                "signee, Customer_Email FROM SMTickets WHERE Parent_TicketID IS NULL AND (Customer" +
                "_Name = @CustomerName OR Customer_WinLogin = @CustomerWinLogin OR ReportedByName" +
                " = @CustomerName) ORDER BY Opened_DT DESC";
            this.@__BuildControl__control25(@__ctrl.SelectParameters);
            // The connection string is looked up by the name syamdbConnectionString in
            // configuration. Building this control fails if that entry does not exist.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of the update panel: the grid followed by its data source, placed in the same
        /// container so that the grid's DataSourceID resolves to the data source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl(@"
                        ");
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.GridView @__ctrl2;
            @__ctrl2 = this.@__BuildControlgvPreviousTickets();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl(@"
                        ");
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.SqlDataSource @__ctrl4;
            @__ctrl4 = this.@__BuildControlsqldsPreviousTickets();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new System.Web.UI.LiteralControl(@"
                    ");
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// A Click on btnTicketingApplyNewComment triggers an asynchronous postback that refreshes
        /// this panel, even though that button is outside the panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.AsyncPostBackTrigger @__BuildControl__control29() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "btnTicketingApplyNewComment";
            @__ctrl.EventName = "Click";
            return @__ctrl;
        }
        
        /// <summary>
        /// The comment-apply trigger is the only trigger added to the collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control28(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.AsyncPostBackTrigger @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control29();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// The update panel's content comes from a compiled template, so the grid and data source
        /// fields are assigned when the template is instantiated, not when this method runs. With
        /// Conditional mode the panel refreshes only for its triggers, postbacks from its own
        /// children, or an explicit Update call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel @__BuildControl__control10() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.@__BuildControl__control28(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        /// <summary>
        /// Inner div, styled with panelPreviousTickets, that holds the header labels, the
        /// create-ticket button, the previous-tickets label and the update panel, separated by line
        /// breaks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "panelPreviousTickets");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl(@"
                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblSelfServiceHeaderText();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl(@"
                <br />
                ");
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblSelfServicePreviousTicketsHeading1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new System.Web.UI.LiteralControl(@"
                <br />
                ");
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.@__BuildControllblSelfServicePreviousTicketsHeading2();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new System.Web.UI.LiteralControl(@"

                <br />
                <br />
            
                ");
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Button @__ctrl8;
            @__ctrl8 = this.@__BuildControlbtnCreateNewTicket();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new System.Web.UI.LiteralControl(@"
            
                <br />
                <br />
            
                ");
            @__parser.AddParsedSubObject(@__ctrl9);
            System.Web.UI.WebControls.Label @__ctrl10;
            @__ctrl10 = this.@__BuildControllblSelfServicePreviousTickets();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = new System.Web.UI.LiteralControl(@"
            
                <br />
            
                ");
            @__parser.AddParsedSubObject(@__ctrl11);
            System.Web.UI.UpdatePanel @__ctrl12;
            @__ctrl12 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = new System.Web.UI.LiteralControl(@"
            ");
            @__parser.AddParsedSubObject(@__ctrl13);
            return @__ctrl;
        }
        
        /// <summary>
        /// Outer panel: the hidden logo block first, then the inner div with the ticket listing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel @__BuildControlpanelPreviousTickets() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panelPreviousTickets = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelPreviousTickets";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl(@"
            ");
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlcustomerBrandingDivLogo();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl(@"
            ");
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new System.Web.UI.LiteralControl(@"
        ");
            @__parser.AddParsedSubObject(@__ctrl5);
            return @__ctrl;
        }
        
        /// <summary>
        /// Next button. TemplateControl is set to the page so its Click reaches
        /// Wizard1_NextButtonClick on this page. The caption is localized from
        /// SelfService_btnNextText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControl__control31() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnStartNext";
            @__ctrl.CssClass = "wizardNextPrev";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SelfService_btnNextText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.Wizard1_NextButtonClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the given template container with the next button between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control30(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl(@"
                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl(@"
            ");
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Back button, built like the next button. Its Click goes to Wizard1_PreviousButtonClick
        /// and its caption comes from SelfService_btnBackText.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button @__BuildControl__control33() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnStep1Previous";
            @__ctrl.CssClass = "wizardNextPrev";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SelfService_btnBackText"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.Wizard1_PreviousButtonClick);
            return @__ctrl;
        }
    }
}
