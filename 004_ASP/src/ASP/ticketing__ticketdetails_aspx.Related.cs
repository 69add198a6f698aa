/*
 * Builds part of the ticket details page's control tree: a comment entry area with a "saving"
 * popup, an attachment upload frame, controls for child and parent tickets, attachment and
 * activity areas, and data-bound literals for an activity list. Most builder methods create one
 * control, store it in a page field, set its ID, skin, text and event handlers, and return it.
 * Container builders add children through IParserAccessor in render order, mixing in static
 * markup. Most sections sit in UpdatePanels with Conditional update mode whose ContentTemplate
 * points at a template-building method, so their children are created only when the template is
 * instantiated. Activity list literals get their text during data binding, from Eval on the item
 * being bound.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Data.SqlClient;
    using System.Data.Sql;
    using System.Data.SqlTypes;
    using System.Drawing;
    using AjaxControlToolkit;
    using System.Globalization;

    public partial class ticketing__ticketdetails_aspx : global::Ticketing_ticketDetails, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the modal popup that shows panelSavingComment over a darkened background. It is
        /// built inside the new-comment template, so its target and popup IDs resolve against
        /// controls in that same template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ModalPopupExtender __BuildControlmpeSavingComments() {
            AjaxControlToolkit.ModalPopupExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ModalPopupExtender();
            // Storing the instance in the page field lets page code reach the popup. The field is
            // assigned here, when the template that contains the popup is instantiated.
            this.mpeSavingComments = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Applies the stylesheet theme skin before the explicit properties below, so those
            // explicit values override anything the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "mpeSavingComments";
            // RepositionOnWindowResize makes the extender recompute the dialog position whenever
            // the browser window changes size.
            @__ctrl.RepositionMode = AjaxControlToolkit.ModalPopupRepositionMode.RepositionOnWindowResize;
            @__ctrl.BackgroundCssClass = "modalPopupBackground";
            // TargetControlID must match hdnBtnSavingComments, which the template adds just before
            // this extender. Renaming either one without the other breaks the popup's lookup.
            @__ctrl.TargetControlID = "hdnBtnSavingComments";
            // PopupControlID names panelSavingComment, which the template adds right after this
            // extender. That panel starts hidden through its inline style.
            @__ctrl.PopupControlID = "panelSavingComment";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold, extra-small caption inside the saving panel. Its text comes from the
        /// SMResources global resource, so it follows the request's localized resources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel26() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label26 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label26";
            @__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.XSmall;
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_TixAndEvts_Saving"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the dialog body that the saving popup displays: a panel styled as a small modal
        /// whose only server control is Label26, between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpanelSavingComment() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panelSavingComment = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelSavingComment";
            @__ctrl.CssClass = "modal-dialog modal-sm modal-content";
            // The inline display:none keeps the panel out of view on the first render. Without it
            // the caption would appear in the normal page flow instead of only inside the popup.
            @__ctrl.Attributes.Add("style", "display: none; padding:5px;");
            // Children are appended through IParserAccessor, and the order of the calls below is
            // the order they render in.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    "));

            @__parser.AddParsedSubObject(this.@__BuildControlLabel26());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the upNewComments template. It appends, in render order, the controls returned by
        /// the builders called here, mixed with literal markup and resource-based markup blocks.
        /// The apply button, the hidden popup target, the popup extender and its panel all end up
        /// in one naming container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control97(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                            <br />\r\n\r\n                                                        \r\n                                                            "));

            @__parser.AddParsedSubObject(this.@__BuildControlRequiredFieldValidator3());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));

            @__parser.AddParsedSubObject(this.@__BuildControltxtTicket_NewComment());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));

            @__parser.AddParsedSubObject(this.@__BuildControlhdnCommentID());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    \r\n                                                            <div class=\"input-group\">\r\n                                                                "));

            @__parser.AddParsedSubObject(this.@__BuildControlddlCannedtext());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                <div class=\"input-group-btn\">\r\n                                                                    <button id=\"btnAddCT\" class=\"btn btn-default\" >"));

            @__parser.AddParsedSubObject(this.@__BuildControlLiteral9());

            // Adds a block of static markup read from the page's resource data instead of an
            // inline string. The arguments must stay paired with that stored data.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(279552, 424, true));

            @__parser.AddParsedSubObject(this.@__BuildControltxtTicket_ActualTimeSpent());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));

            @__parser.AddParsedSubObject(this.@__BuildControlLabel25());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        &nbsp;\r\n                                                                \r\n                                                                "));

            @__parser.AddParsedSubObject(this.@__BuildControlRequiredFieldValidator5());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    \r\n                                                                "));

            @__parser.AddParsedSubObject(this.@__BuildControlcbPublicComment());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                                "));

            // Placing the apply button in this template makes it a child of upNewComments. Its ID
            // is also the one named by the async trigger built in __BuildControl__control101.
            @__parser.AddParsedSubObject(this.@__BuildControlbtnTicket_ApplyNewComment());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));

            @__parser.AddParsedSubObject(this.@__BuildControlhdnNumAttachments());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        \r\n                                                                "));

            @__parser.AddParsedSubObject(this.@__BuildControlRangeValidator1());

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(279976, 370, true));

            // The hidden target, the extender and the popup panel are added in that order and
            // share this template's naming container. That container is where the extender looks
            // up both of its control IDs.
            @__parser.AddParsedSubObject(this.@__BuildControlhdnBtnSavingComments());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));

            @__parser.AddParsedSubObject(this.@__BuildControlmpeSavingComments());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    \r\n                                                                "));

            @__parser.AddParsedSubObject(this.@__BuildControlpanelSavingComment());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </div>\r\n\r\n                                                        \r\n                                                        \r\n                                                        "));
        }
        
        /// <summary>
        /// Creates an async postback trigger keyed to the ID btnTicket_ApplyNewComment. A click on
        /// that button refreshes upNewComments through a partial-page update instead of a full
        /// postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger @__BuildControl__control101() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            // The trigger holds only an ID string, which is resolved later against the page. It
            // must match the apply button's ID exactly.
            @__ctrl.ControlID = "btnTicket_ApplyNewComment";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single apply-button trigger to the collection passed in.
        /// __BuildControlupNewComments passes its own Triggers collection here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control100(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.AsyncPostBackTrigger @__ctrl1 = this.@__BuildControl__control101();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the Conditional update panel for new comments. Its content is a template backed
        /// by __BuildControl__control97, so the comment controls are created when the template is
        /// instantiated, not during this call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupNewComments() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upNewComments = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control97));
            // In Conditional mode the panel re-renders during an async postback only when one of
            // its triggers or child controls caused the postback, or when page code calls Update.
            // Other async postbacks leave it unchanged.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upNewComments";

            this.@__BuildControl__control100(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the attachment upload panel. Instead of child controls it gets a render delegate
        /// that writes an iframe pointing at the upload page for the current ticket.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpnUploadAttachment() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.pnUploadAttachment = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "pnUploadAttachment";

            // The delegate takes over rendering of the panel's contents. Anything added to the
            // panel's Controls collection would therefore not be rendered.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderpnUploadAttachment));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the iframe markup at render time, so it uses whatever value hdnTicketID holds at
        /// that point in the page lifecycle, not the value it had when the panel was built.
        /// </summary>
        private void @__RenderpnUploadAttachment(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {

            @__w.Write("\r\n                                                            <iframe id=\"iUploadAttachments\" src=\"../uploadAttachment.aspx?ticketid=");
            // The ticket ID is URL-encoded before it goes into the query string. For example, "12
            // 3" becomes "12+3" and "a&b" becomes "a%26b", so the value cannot end the ticketid
            // parameter early or add new parameters.
            @__w.Write(
            System.Web.HttpUtility.UrlEncode(this.hdnTicketID.Value));
            @__w.Write("&ver=2.1\" class=\"col-sm-12 noprint\"></iframe>\r\n                                                        ");
        }
        
        /// <summary>
        /// Builds the child-ticket button with localized text. On postback its Click event runs
        /// btnCreateChild_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnCreateChild() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnCreateChild = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCreateChild";
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "Ticketing_CreateChildTicket"), System.Globalization.CultureInfo.CurrentCulture);

            @__ctrl.Click += new System.EventHandler(this.btnCreateChild_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the upCreateChild template with only the child-ticket button, between whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control102(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));

            @__parser.AddParsedSubObject(this.@__BuildControlbtnCreateChild());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        }
        
        /// <summary>
        /// Wraps the child-ticket button in a Conditional update panel. A click on the button posts
        /// back asynchronously, and by default only this panel is refreshed unless page code
        /// updates others.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupCreateChild() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upCreateChild = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control102));
            @__ctrl.ID = "upCreateChild";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a placeholder with no children. It renders nothing unless controls are added to
        /// plRelatedActivity before rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControlplRelatedActivity() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.plRelatedActivity = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "plRelatedActivity";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control103(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                            "));

            @__parser.AddParsedSubObject(this.@__BuildControlplRelatedActivity());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                        "));
        }
        
        /// <summary>
        /// Conditional update panel whose template holds only plRelatedActivity. Content added to
        /// the placeholder is refreshed only when this panel updates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupRelatedActivity() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upRelatedActivity = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control103));
            @__ctrl.ID = "upRelatedActivity";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Input for a parent ticket number. The form-control class lets it fit the input-group
        /// markup that Panel2 places around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtParentTicketID() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtParentTicketID = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtParentTicketID";
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the remove-parent button with localized text. On postback its Click runs
        /// btnRemoveParent_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnRemoveParent() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveParent = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnRemoveParent";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "Ticketing_RemoveParent"), System.Globalization.CultureInfo.CurrentCulture);

            @__ctrl.Click += new System.EventHandler(this.btnRemoveParent_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the visible add-parent button. It uses the same AssociateParentText resource
        /// key as btnAssociateParentTicket, so both buttons carry the same wording.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlLiteral11() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal11 = @__ctrl;
            @__ctrl.ID = "Literal11";
            @__ctrl.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "AssociateParentText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the visible add-parent button as a plain HTML button whose single child is
        /// Literal11. No server click handler is attached to it here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlButton @__BuildControlbtnAddParent() {
            System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlButton();
            this.btnAddParent = @__ctrl;
            @__ctrl.ID = "btnAddParent";
            @__ctrl.Attributes.Add("class", "btn btn-primary btnConfirm pull-right");
            // The data-action value is the same string as a CSS class on btnAssociateParentTicket.
            // Keep the two identical if either is renamed.
            @__ctrl.Attributes.Add("data-action", "confirmaddparent");

            System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControlLiteral11();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the associate-parent server button. Its CssClass includes hide, and on postback
        /// its Click runs btnAssociateParentTicket_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnAssociateParentTicket() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAssociateParentTicket = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAssociateParentTicket";
            @__ctrl.CssClass = "confirmaddparent hide";
            @__ctrl.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "AssociateParentText"), System.Globalization.CultureInfo.CurrentCulture);

            @__ctrl.Click += new System.EventHandler(this.btnAssociateParentTicket_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the error label for parent association, red and bold. It has no initial text, so
        /// it renders empty until page code sets Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblAssociateParentError() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAssociateParentError = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblAssociateParentError";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Panel2, the parent-association input group. Its render order is: the text box,
        /// the remove button, the visible add button, the hidden associate button, a markup block,
        /// then the error label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlPanel2() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.Panel2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Panel2";
            @__ctrl.DefaultButton = "";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                                <div class=\"input-group\"> \r\n                                                                    "));

            @__parser.AddParsedSubObject(this.@__BuildControltxtParentTicketID());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    <div class=\"input-group-btn\"> \r\n                                                                        "));

            @__parser.AddParsedSubObject(this.@__BuildControlbtnRemoveParent());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));

            @__parser.AddParsedSubObject(this.@__BuildControlbtnAddParent());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));

            @__parser.AddParsedSubObject(this.@__BuildControlbtnAssociateParentTicket());

            // Static markup between the associate button and the error label comes from the page's
            // resource data. Its arguments must stay paired with that stored block.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(280346, 290, true));

            @__parser.AddParsedSubObject(this.@__BuildControllblAssociateParentError());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the upPanelAssociateParent template with Panel2 alone.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control104(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));

            @__parser.AddParsedSubObject(this.@__BuildControlPanel2());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
        }
        
        /// <summary>
        /// Conditional update panel for parent association. Buttons inside Panel2 post back
        /// asynchronously and, by default, refresh only this panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupPanelAssociateParent() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upPanelAssociateParent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control104));
            @__ctrl.ID = "upPanelAssociateParent";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal for the parent ticket ID with no initial text. It shows whatever page code
        /// assigns to litParentTicketID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitParentTicketID() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litParentTicketID = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litParentTicketID";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the upTabTicketParentChild template with only litParentTicketID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control105(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        \r\n                                                            "));

            @__parser.AddParsedSubObject(this.@__BuildControllitParentTicketID());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                        "));
        }
        
        /// <summary>
        /// Conditional update panel around the parent ticket literal. A new value assigned to the
        /// literal reaches the browser during an async postback only when this panel updates.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupTabTicketParentChild() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upTabTicketParentChild = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control105));
            @__ctrl.ID = "upTabTicketParentChild";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a placeholder with no children. It renders nothing unless controls are added to
        /// plMobileSummary.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControlplMobileSummary() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.plMobileSummary = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "plMobileSummary";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption with fixed English text. Unlike the SMResources-based captions in this file, it
        /// does not change with the request culture.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlLiteral12() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal12 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal12";
            @__ctrl.Text = "Checklist";
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal with no initial text. Its output is whatever page code assigns to litChecklist.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitChecklist() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litChecklist = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litChecklist";
            return @__ctrl;
        }
        
        /// <summary>
        /// Another fixed English caption, not read from the resource file.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlLiteral13() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal13 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Literal13";
            @__ctrl.Text = "Files";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a button hidden by an inline display:none. It still renders in the page, so it
        /// can be clicked from script to post back. Being a child of upTicketAttachments, a click
        /// runs btnUpdateTixAttachGridview_OnClick and refreshes that panel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnUpdateTixAttachGridview() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnUpdateTixAttachGridview = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnUpdateTixAttachGridview";
            @__ctrl.Attributes.Add("style", "display:none;");
            @__ctrl.Click += new System.EventHandler(this.btnUpdateTixAttachGridview_OnClick);
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal with no initial text. Whatever is assigned to litAttachmentGrid is emitted
        /// as-is, because a Literal in its default mode does not encode its text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitAttachmentGrid() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litAttachmentGrid = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litAttachmentGrid";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field in the attachments panel. Its value is posted with the form, so script can
        /// set it before a postback and server code can read it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnFileName() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnFileName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnFileName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Button hidden through the hide class. On postback its Click runs
        /// btnDeleteAttachment_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnDeleteAttachment() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnDeleteAttachment = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnDeleteAttachment";
            @__ctrl.CssClass = "hide";
            @__ctrl.Click += new System.EventHandler(this.btnDeleteAttachment_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the upTicketAttachments template. Its render order is: a clearing div, the hidden
        /// refresh button, the attachment literal, the file-name hidden field, then the hidden
        /// delete button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control106(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        \r\n                                                            <div style=\"clear:both;\"></div>\r\n\r\n                                                            "));

            @__parser.AddParsedSubObject(this.@__BuildControlbtnUpdateTixAttachGridview());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));

            @__parser.AddParsedSubObject(this.@__BuildControllitAttachmentGrid());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));

            @__parser.AddParsedSubObject(this.@__BuildControlhdnFileName());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));

            @__parser.AddParsedSubObject(this.@__BuildControlbtnDeleteAttachment());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                               \r\n                                                    "));
        }
        
        /// <summary>
        /// Conditional update panel for attachments. The hidden refresh and delete buttons inside
        /// it cause partial updates of this panel alone by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupTicketAttachments() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upTicketAttachments = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control106));
            @__ctrl.ID = "upTicketAttachments";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal with no initial text for litEvents. Its content is whatever page code assigns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitEvents() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litEvents = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litEvents";
            return @__ctrl;
        }
        
        /// <summary>
        /// Placeholder with no children. It renders nothing unless controls are added to plSummary.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControlplSummary() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.plSummary = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "plSummary";
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal with no initial text. Its output is whatever page code assigns to litCustomer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitCustomer() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litCustomer = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litCustomer";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the show-all checkbox, unchecked at first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlcbShowAllActivity() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.cbShowAllActivity = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "cbShowAllActivity";
            @__ctrl.Checked = false;
            // AutoPostBack makes each toggle post back right away, which raises CheckedChanged and
            // runs cbShowAllActivity_CheckedChanged. Without it the change would only be noticed
            // on the next postback from another control.
            @__ctrl.AutoPostBack = true;
            @__ctrl.CheckedChanged += new System.EventHandler(this.cbShowAllActivity_CheckedChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a placeholder with the ID itemContainer that is not kept in any page field. It
        /// is reached only by its ID within the template that contains it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControl__control109() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            @__ctrl.TemplateControl = this;
            // If this is a ListView layout placeholder, the ID must equal that ListView's
            // ItemPlaceholderID, because the ListView finds it by ID and replaces it with the
            // bound items.
            @__ctrl.ID = "itemContainer";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body that holds only the itemContainer placeholder between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control108(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                       \r\n                                                                        "));

            @__parser.AddParsedSubObject(this.@__BuildControl__control109());

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                       \r\n                                                                "));
        }
        
        /// <summary>
        /// Creates one per-item literal with no initial text. Its Text is filled in when the item
        /// data-binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control111() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litUserInitials";
            // Subscribing to DataBinding defers reading the data until the enclosing item is
            // bound. At build time no data item is available.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control111);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the literal's text from the Pk_User field of the data item currently being bound.
        /// Eval reads from that item, and ToString turns the value into text, so a Pk_User of 42
        /// shows as "42".
        /// </summary>
        public void __DataBinding__control111(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.ListViewDataItem Container;
            // The cast requires the literal's binding container to be a ListViewDataItem. Binding
            // it anywhere else throws InvalidCastException.
            Container = ((System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));
            // A DBNull field value yields an empty string through DBNull.ToString. A null result
            // from Eval makes the ToString call throw NullReferenceException.
            @__ctrl.Text = System.Convert.ToString(this.Eval("Pk_User").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control112() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litActivityType";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control112);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the literal's text from the ActivityType field of the item being bound. It follows
        /// the same cast and ToString rules as the Pk_User literal above.
        /// </summary>
        public void __DataBinding__control112(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.ListViewDataItem Container;
            Container = ((System.Web.UI.WebControls.ListViewDataItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("ActivityType").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Creates the per-item modified-date literal. Its text is assigned by
        /// __DataBinding__control113 when the item binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControl__control113() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litModifiedDate";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control113);
            return @__ctrl;
        }
    }
}
