namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    
    
    // The pieces of the generated class that no first-commit file holds, built from the page's markup
    // (Areas/Ticketing/_ticketDetails.aspx): the head, the script manager, the toolbar, the hidden
    // fields, the site, location, room and customer controls, and the class's static state.
    public partial class ticketing__ticketdetails_aspx : global::Ticketing_ticketDetails, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance of the page. Only the first instance
        /// constructed computes the file dependencies.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        /// <summary>
        /// Set once from the page's own path and then kept for the life of the application domain.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public ticketing__ticketdetails_aspx() {
            this.AppRelativeVirtualPath = "~/Ticketing/_ticketDetails.aspx";
            if ((global::ASP.ticketing__ticketdetails_aspx.@__initialized == false)) {
                // The page's string resource block (its long static markup, read by offset) was part of
                // the compiled assembly, not of the sources: this build has none, so __stringResource stays
                // null and the resource-based chunks render nothing (ReadStringResource would throw).
                global::ASP.ticketing__ticketdetails_aspx.@__fileDependencies = this.GetWrappedFileDependencies(new string[] { "~/Ticketing/_ticketDetails.aspx" });
                global::ASP.ticketing__ticketdetails_aspx.@__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Children render in the order added: whitespace, the title, then the meta and
            // stylesheet markup.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <meta name=\"apple-mobile-web-app-capable\" content=\"yes\" />\r\n<meta name=\"viewport\" content=\"width=device-width, user-scalable=no\"/>\r\n\r\n<link rel=\"Stylesheet\" type=\"text/css\" href=\"css/bootstrap.css\">\r\n<link rel=\"stylesheet\" type=\"text/css\" href=\"css/font-awesome.css\">\r\n\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptManager @__BuildControl__control8() {
            global::System.Web.UI.ScriptManager @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptManager();
            // UpdatePanels need a ScriptManager on the page. This one must come before them in the
            // control tree.
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupPanelTicketToolbar() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upPanelTicketToolbar = @__ctrl;
            @__ctrl.ID = "upPanelTicketToolbar";
            // Conditional: the panel refreshes only on a post back from its own children or its
            // triggers, or through an explicit Update call.
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            // The toolbar is built from this template when the panel instantiates its content, so
            // panelTicketToolbar is assigned only then.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__controlToolbar));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__controlToolbar(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            __parser.AddParsedSubObject(this.@__BuildControlpanelTicketToolbar());
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Panel @__BuildControlpanelTicketToolbar() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            this.panelTicketToolbar = @__ctrl;
            // The skin is applied before the properties below, so these explicit settings override
            // any skin value.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelTicketToolbar";
            @__ctrl.CssClass = "";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                     \r\n                            "));
            __parser.AddParsedSubObject(this.@__BuildControlbtnTicket_SaveTicket());
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            __parser.AddParsedSubObject(this.@__BuildControlbtnReOpenTicket());
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            __parser.AddParsedSubObject(this.@__BuildControlbtnCloseTicket());
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n                            "));
            __parser.AddParsedSubObject(this.@__BuildControlbtnResearch());
            // A plain markup button, not a server control. It only opens #modalPrint and raises no
            // server event.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <button class=\"btn btn-info\" data-toggle=\"modal\" data-target=\"#modalPrint\" ><span class=\"fa fa-print\"></span></button>\r\n                            "));
            __parser.AddParsedSubObject(this.@__BuildControlbtnDeleteTicket());
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            \r\n                        "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnTicket_SaveTicket() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnTicket_SaveTicket = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnTicket_SaveTicket";
            @__ctrl.CausesValidation = true;
            // On post back only the validators of group TicketPopup are checked before
            // btnTicket_SaveTicket_Click runs.
            @__ctrl.ValidationGroup = "TicketPopup";
            // If saveTicket() returns false the browser cancels the submit and the server handler
            // never runs.
            @__ctrl.OnClientClick = "return saveTicket();";
            @__ctrl.ToolTip = "Save Ticket";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-toggle", "tooltip");
            // Convert.ToString turns a missing resource (null) into an empty caption rather than
            // throwing.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SaveText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CssClass = "btn btn-ticketbutton btn-info";
            // Removing before adding keeps the handler attached once, even if this builder runs
            // again on the same instance.
            @__ctrl.Click -= new System.EventHandler(this.btnTicket_SaveTicket_Click);
            @__ctrl.Click += new System.EventHandler(this.btnTicket_SaveTicket_Click);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlButton @__BuildControlbtnReOpenTicket() {
            global::System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlButton();
            // No ServerClick handler is wired here, so this button raises no server event from
            // this builder.
            this.btnReOpenTicket = @__ctrl;
            @__ctrl.ID = "btnReOpenTicket";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "btn btn-info");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Reopen Ticket");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-toggle", "tooltip");
            // The caption is a Literal child taken from SMResources, so it follows the current
            // culture. The title attribute stays fixed English.
            global::System.Web.UI.WebControls.Literal @__ctrl1 = new global::System.Web.UI.WebControls.Literal();
            @__ctrl1.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingReopenTicketText"), global::System.Globalization.CultureInfo.CurrentCulture);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlButton @__BuildControlbtnCloseTicket() {
            global::System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlButton();
            this.btnCloseTicket = @__ctrl;
            @__ctrl.ID = "btnCloseTicket";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "btn btn-default");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Close Ticket");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-toggle", "tooltip");
            global::System.Web.UI.WebControls.Literal @__ctrl1 = new global::System.Web.UI.WebControls.Literal();
            @__ctrl1.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingCloseTicketText"), global::System.Globalization.CultureInfo.CurrentCulture);
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnResearch() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnResearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnResearch";
            @__ctrl.ToolTip = "Search Knowledge Base";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-toggle", "tooltip");
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HelpText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CssClass = "btn btn-ticketbutton";
            @__ctrl.Click -= new System.EventHandler(this.btnResearch_OnClick);
            @__ctrl.Click += new System.EventHandler(this.btnResearch_OnClick);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlButton @__BuildControlbtnDeleteTicket() {
            global::System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlButton();
            this.btnDeleteTicket = @__ctrl;
            @__ctrl.ID = "btnDeleteTicket";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "btn btn-danger");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("title", "Delete");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-toggle", "modal tooltip");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-target", "#modalConfirmDelete");
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new global::System.Web.UI.LiteralControl("<span class=\"fa fa-trash\"></span>"));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnTicketID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            // Hidden fields round-trip through the form post as strings. They are empty until code
            // or client script sets them.
            this.hdnTicketID = @__ctrl;
            @__ctrl.ID = "hdnTicketID";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnParentID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnParentID = @__ctrl;
            @__ctrl.ID = "hdnParentID";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnHasChildTickets() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnHasChildTickets = @__ctrl;
            @__ctrl.ID = "hdnHasChildTickets";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnAssetID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnAssetID = @__ctrl;
            @__ctrl.ID = "hdnAssetID";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnStatusID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            // Whatever the browser posts ends up here. The value is a string and must be parsed
            // before use as a status id.
            this.hdnStatusID = @__ctrl;
            @__ctrl.ID = "hdnStatusID";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnNewServiceTicket() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnNewServiceTicket = @__ctrl;
            @__ctrl.ID = "hdnNewServiceTicket";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnGroupID() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnGroupID = @__ctrl;
            @__ctrl.ID = "hdnGroupID";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlhdnIsMobile() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnIsMobile = @__ctrl;
            @__ctrl.ID = "hdnIsMobile";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlwindowheight() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            // A form field that client script can fill. The server reads it only after a post
            // back.
            this.windowheight = @__ctrl;
            @__ctrl.ID = "windowheight";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnLoadTicket() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnLoadTicket = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            // No Text or CssClass is set, so it renders with an empty caption. Its click still
            // reaches btnLoadTicket_Click.
            @__ctrl.ID = "btnLoadTicket";
            @__ctrl.Click -= new System.EventHandler(this.btnLoadTicket_Click);
            @__ctrl.Click += new System.EventHandler(this.btnLoadTicket_Click);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllblSiteLocationName() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblSiteLocationName = @__ctrl;
            @__ctrl.ID = "lblSiteLocationName";
            // A Literal writes its Text as given, without an HTML wrapper.
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SiteLocation"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupSite() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upSite = @__ctrl;
            @__ctrl.ID = "upSite";
            // Conditional; ddlTicket_Sites sits inside this panel, so its own post back refreshes
            // it.
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__controlSite));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__controlSite(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
            __parser.AddParsedSubObject(this.@__BuildControllabel2());
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            __parser.AddParsedSubObject(this.@__BuildControlddlTicket_Sites());
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    \r\n                                    "));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllabel2() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.label2 = @__ctrl;
            @__ctrl.ID = "label2";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SiteNameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlTicket_Sites() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlTicket_Sites = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlTicket_Sites";
            @__ctrl.CssClass = "form-control input-sm";
            // Each selection change posts back at once and raises
            // ddlTicket_Sites_SelectedIndexChanged.
            @__ctrl.AutoPostBack = true;
            // Name and Site_ID are the column names of SiteNames.sp_site_distinct_sitenames.
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "Site_ID";
            // With false, DataBind clears Items first, so this "--------" entry is gone once the
            // list is bound.
            @__ctrl.AppendDataBoundItems = false;
            @__ctrl.Items.Add(new global::System.Web.UI.WebControls.ListItem("--------", ""));
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlTicket_Sites_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlTicket_Sites_SelectedIndexChanged);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlLabel3() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Label3 = @__ctrl;
            @__ctrl.ID = "Label3";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DashboardSiteLocation"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupLocation() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upLocation = @__ctrl;
            @__ctrl.ID = "upLocation";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            global::System.Web.UI.AsyncPostBackTrigger @__trigger0 = new global::System.Web.UI.AsyncPostBackTrigger();
            // Refreshes the location panel when the site list posts back, even though that list
            // sits in another panel.
            @__trigger0.ControlID = "ddlTicket_Sites";
            @__ctrl.Triggers.Add(@__trigger0);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__controlLocation));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__controlLocation(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            __parser.AddParsedSubObject(this.@__BuildControlddlTicket_Location());
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlTicket_Location() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlTicket_Location = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlTicket_Location";
            @__ctrl.CssClass = "form-control input-sm";
            // Disabled lists post no value and raise no SelectedIndexChanged until enabled again.
            @__ctrl.Enabled = false;
            // Bound items follow the "---------" entry. Binding again without clearing Items keeps
            // the earlier items and adds the new ones after them.
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.AutoPostBack = true;
            global::System.Web.UI.WebControls.ListItem @__item = new global::System.Web.UI.WebControls.ListItem("---------", "");
            // The placeholder's value is "", so an unchanged list posts an empty location.
            @__item.Selected = true;
            @__ctrl.Items.Add(@__item);
            @__ctrl.SelectedIndexChanged -= new System.EventHandler(this.ddlTicket_Location_SelectedIndexChanged);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlTicket_Location_SelectedIndexChanged);
            // Runs after every bind of the location list.
            @__ctrl.DataBound -= new System.EventHandler(this.ddlTicket_Location_Databound);
            @__ctrl.DataBound += new System.EventHandler(this.ddlTicket_Location_Databound);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllblRoomNumber() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblRoomNumber = @__ctrl;
            @__ctrl.ID = "lblRoomNumber";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SelfService_1_RoomNumber"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupRoomNum() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upRoomNum = @__ctrl;
            @__ctrl.ID = "upRoomNum";
            // Has no explicit trigger; txtRoomNumber inside it refreshes it as a child.
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__controlRoomNum));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__controlRoomNum(System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            __parser.AddParsedSubObject(this.@__BuildControltxtRoomNumber());
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtRoomNumber() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtRoomNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtRoomNumber";
            // Rendered as the maxlength attribute, which only the browser enforces. A post back
            // may still carry a longer value.
            @__ctrl.MaxLength = 19;
            // TextChanged fires on the post back that follows leaving the box, and only when the
            // posted text differs from the previous value.
            @__ctrl.AutoPostBack = true;
            @__ctrl.TextChanged -= new System.EventHandler(this.txtRoomNumber_OnTextChanged);
            @__ctrl.TextChanged += new System.EventHandler(this.txtRoomNumber_OnTextChanged);
            @__ctrl.CssClass = "form-control input-sm";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllblCustomerInfo() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.lblCustomerInfo = @__ctrl;
            @__ctrl.ID = "lblCustomerInfo";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Settings_CustomerInformation"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlLabel43() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Label43 = @__ctrl;
            @__ctrl.ID = "Label43";
            @__ctrl.Text = "Name";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtCustName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtCustName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCustName";
            @__ctrl.MaxLength = 100;
            @__ctrl.CssClass = "form-control input-sm";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSearchName() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnSearchName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSearchName";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingActiveDirectorySearch"), global::System.Globalization.CultureInfo.CurrentCulture);
            // The class "hide" only hides it. The button is still rendered, and a click on it
            // still raises btnSearchName_Click.
            @__ctrl.CssClass = "hide";
            @__ctrl.Click -= new System.EventHandler(this.btnSearchName_Click);
            @__ctrl.Click += new System.EventHandler(this.btnSearchName_Click);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlLabel36() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Label36 = @__ctrl;
            @__ctrl.ID = "Label36";
            @__ctrl.Text = "Phone Number";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtCustPhone() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtCustPhone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCustPhone";
            // At most 20 characters, again enforced only in the browser.
            @__ctrl.MaxLength = 20;
            @__ctrl.CssClass = "form-control input-sm";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlLabel40() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Label40 = @__ctrl;
            @__ctrl.ID = "Label40";
            @__ctrl.Text = "Windows Login";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtCustWinLogin() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtCustWinLogin = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCustWinLogin";
            @__ctrl.MaxLength = 100;
            // A changed login posts back at once and raises txtCustWinLogin_TextChanged.
            // txtCustName, txtCustPhone and txtCustEmail do not post back.
            @__ctrl.AutoPostBack = true;
            @__ctrl.TextChanged -= new System.EventHandler(this.txtCustWinLogin_TextChanged);
            @__ctrl.TextChanged += new System.EventHandler(this.txtCustWinLogin_TextChanged);
            @__ctrl.CssClass = "form-control input-sm";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControlLabel41() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.Label41 = @__ctrl;
            @__ctrl.ID = "Label41";
            @__ctrl.Text = "Email";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtCustEmail() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtCustEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtCustEmail";
            // At most 100 characters in the browser. No format check is attached to this box here.
            @__ctrl.MaxLength = 100;
            @__ctrl.CssClass = "form-control input-sm";
            return @__ctrl;
        }
    }
}
