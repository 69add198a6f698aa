/*
 * Builds the ticket page's toolbar and its site, location and room header controls as a tree of
 * Web Forms and AJAX Control Toolkit controls. Each builder creates one control, stores it in the
 * matching protected field inherited from Ticketing, applies the skin, sets the ID, style and
 * SMResources text, and returns the control to a parent builder that adds it in render order. Two
 * Conditional UpdatePanels take template methods whose bodies run only when the panel instantiates
 * its content, so the toolbar and popup fields are filled only at that point. The close and reopen
 * confirmations each pair a hidden target button and a display:none panel with a
 * ModalPopupExtender that finds them by ID string. The site list is filled by a stored procedure
 * keyed on the session user type, and changing it refreshes the panel that holds the location
 * list.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Web.Compilation;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace ASP
{
    public partial class ticketing_aspx : global::Ticketing, System.Web.IHttpHandler
    {
        /// <summary>
        /// Builds the saving popup panel, hidden by inline display:none; apart from whitespace
        /// literals, its only child is the control returned by __BuildControl__control73.
        /// </summary>
        private Panel __BuildControlpanelSavingTicket()
        {
            Panel panel = new Panel();
            // The field is assigned before the control is configured, so event handlers in
            // Ticketing can reach it through the field instead of searching with FindControl.
            panelSavingTicket = panel;
            // ApplyStyleSheetSkin applies the page's style sheet theme first, so the explicit
            // property values set after it win over any skin value.
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "panelSavingTicket";
            panel.CssClass = "modalPopup";
            panel.Attributes["style"] = "display: none; padding:5px;";

            IParserAccessor content = panel;
            // The whitespace literals reproduce the markup spacing, and the order of
            // AddParsedSubObject calls is the order in which the children render.
            content.AddParsedSubObject(new LiteralControl("\r\n                                    "));
            content.AddParsedSubObject(__BuildControl__control73());
            content.AddParsedSubObject(new LiteralControl("\r\n                                "));
            return panel;
        }

        /// <summary>
        /// Wires the close confirmation. A click on btnHdn2 shows panelClosingTicket over a
        /// modalPopupBackground overlay, and a click on btnClosingTicketCancel hides it again on
        /// the client. All three are plain ID strings resolved at run time, so renaming any of
        /// those controls without updating this builder breaks the link.
        /// </summary>
        private ModalPopupExtender __BuildControlmpeClosingTickets()
        {
            ModalPopupExtender popup = new ModalPopupExtender();
            mpeClosingTickets = popup;
            popup.TemplateControl = this;
            popup.ApplyStyleSheetSkin(this);
            popup.ID = "mpeClosingTickets";
            // RepositionOnWindowResize recentres the popup whenever the browser window changes
            // size.
            popup.RepositionMode = ModalPopupRepositionMode.RepositionOnWindowResize;
            popup.BackgroundCssClass = "modalPopupBackground";
            popup.TargetControlID = "btnHdn2";
            popup.CancelControlID = "btnClosingTicketCancel";
            popup.PopupControlID = "panelClosingTicket";
            return popup;
        }

        /// <summary>
        /// Target button for mpeClosingTickets. Inline display:none keeps it out of view while it
        /// is still rendered, which the extender needs in order to attach; Visible=false would not
        /// render it at all.
        /// </summary>
        private Button __BuildControlbtnHdn2()
        {
            Button button = new Button();
            btnHdn2 = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.Attributes["style"] = "display:none;";
            button.ID = "btnHdn2";
            return button;
        }

        /// <summary>
        /// Convert.ToString with CurrentCulture turns a null resource value into an empty string
        /// instead of throwing, so a missing key shows an empty label.
        /// </summary>
        private Label __BuildControllblCloseTicketsWarn()
        {
            Label label = new Label();
            lblCloseTicketsWarn = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblCloseTicketsWarn";
            label.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "TicketingConfirmClosingTicket"), CultureInfo.CurrentCulture);
            return label;
        }

        /// <summary>
        /// Red warning that starts with Visible false, so it is not rendered until code sets
        /// Visible to true; its text is loaded either way.
        /// </summary>
        private Label __BuildControllblChildTicketsOpen()
        {
            Label label = new Label();
            lblChildTicketsOpen = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblChildTicketsOpen";
            label.ForeColor = Color.Red;
            label.Visible = false;
            label.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "Ticketing_OpenChildWarning"), CultureInfo.CurrentCulture);
            return label;
        }

        /// <summary>
        /// Hidden by the CSS class "hide" rather than by an inline style. Of the close popup's
        /// buttons built here, this is the only one with a server Click handler wired, to
        /// btnClosingTicketOk_Click.
        /// </summary>
        private Button __BuildControlbtnHDNClosingTicketOk()
        {
            Button button = new Button();
            btnHDNClosingTicketOk = button;
            button.ApplyStyleSheetSkin(this);
            button.CssClass = "hide";
            button.ID = "btnHDNClosingTicketOk";
            button.Click += btnClosingTicketOk_Click;
            return button;
        }

        /// <summary>
        /// Visible OK button of the close popup. It takes its caption from BtnLabelOk, as does the
        /// reopen popup's OK button; no Click handler is attached in this builder.
        /// </summary>
        private Button __BuildControlbtnClosingTicketOk()
        {
            Button button = new Button();
            btnClosingTicketOk = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnClosingTicketOk";
            button.CssClass = "btn";
            button.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "BtnLabelOk"), CultureInfo.CurrentCulture);
            return button;
        }

        /// <summary>
        /// Its ID is the CancelControlID of mpeClosingTickets, so a click hides the popup on the
        /// client; no server Click handler is wired here.
        /// </summary>
        private Button __BuildControlbtnClosingTicketCancel()
        {
            Button button = new Button();
            btnClosingTicketCancel = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnClosingTicketCancel";
            button.CssClass = "btn";
            button.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "BtnLabelCancel"), CultureInfo.CurrentCulture);
            return button;
        }

        /// <summary>
        /// Assembles the close popup body in this order: confirmation label, a break, the hidden
        /// child-ticket warning, two breaks, the hidden OK, the visible OK and Cancel. Inline
        /// display:none keeps it hidden until the extender shows it.
        /// </summary>
        private Panel __BuildControlpanelClosingTicket()
        {
            Panel panel = new Panel();
            panelClosingTicket = panel;
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "panelClosingTicket";
            panel.CssClass = "modalPopup";
            panel.Attributes["style"] = "display:none;padding:5px;";

            IParserAccessor content = panel;
            content.AddParsedSubObject(new LiteralControl("\r\n\r\n                                            "));
            content.AddParsedSubObject(__BuildControllblCloseTicketsWarn());
            content.AddParsedSubObject(new LiteralControl("\r\n\r\n                                            <br />\r\n\r\n                                            "));
            content.AddParsedSubObject(__BuildControllblChildTicketsOpen());
            content.AddParsedSubObject(new LiteralControl("\r\n\r\n                                            <br />\r\n                                            <br />\r\n\r\n                                            "));
            content.AddParsedSubObject(__BuildControlbtnHDNClosingTicketOk());
            content.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            content.AddParsedSubObject(__BuildControlbtnClosingTicketOk());
            content.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            content.AddParsedSubObject(__BuildControlbtnClosingTicketCancel());
            content.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            return panel;
        }

        /// <summary>
        /// Same arrangement as the close confirmation: btnHdn3 is the target,
        /// btnReopeningTicketCancel closes it and panelReopeningTicket is the content, all linked
        /// by ID strings.
        /// </summary>
        private ModalPopupExtender __BuildControlmpeReopeningTickets()
        {
            ModalPopupExtender popup = new ModalPopupExtender();
            mpeReopeningTickets = popup;
            popup.TemplateControl = this;
            popup.ApplyStyleSheetSkin(this);
            popup.ID = "mpeReopeningTickets";
            popup.RepositionMode = ModalPopupRepositionMode.RepositionOnWindowResize;
            popup.BackgroundCssClass = "modalPopupBackground";
            popup.TargetControlID = "btnHdn3";
            popup.CancelControlID = "btnReopeningTicketCancel";
            popup.PopupControlID = "panelReopeningTicket";
            return popup;
        }

        /// <summary>
        /// Target button for mpeReopeningTickets, rendered but hidden by inline display:none so the
        /// extender can still attach to it.
        /// </summary>
        private Button __BuildControlbtnHdn3()
        {
            Button button = new Button();
            btnHdn3 = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.Attributes["style"] = "display:none;";
            button.ID = "btnHdn3";
            return button;
        }

        /// <summary>
        /// Confirmation text for reopening, read from the TicketingConfirmReopeningTicket resource;
        /// a null value becomes an empty string.
        /// </summary>
        private Label __BuildControllblReopenTicketsWarn()
        {
            Label label = new Label();
            lblReopenTicketsWarn = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblReopenTicketsWarn";
            label.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "TicketingConfirmReopeningTicket"), CultureInfo.CurrentCulture);
            return label;
        }

        /// <summary>
        /// Unlike the close popup, the reopen popup's visible OK button carries its server handler,
        /// btnReopeningTicketOk_Click, itself, and has no hidden counterpart.
        /// </summary>
        private Button __BuildControlbtnReopeningTicketOk()
        {
            Button button = new Button();
            btnReopeningTicketOk = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnReopeningTicketOk";
            button.CssClass = "btn";
            button.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "BtnLabelOk"), CultureInfo.CurrentCulture);
            button.Click += btnReopeningTicketOk_Click;
            return button;
        }

        /// <summary>
        /// Its ID is the CancelControlID of mpeReopeningTickets, so a click hides the popup on the
        /// client; no server handler is wired.
        /// </summary>
        private Button __BuildControlbtnReopeningTicketCancel()
        {
            Button button = new Button();
            btnReopeningTicketCancel = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnReopeningTicketCancel";
            button.CssClass = "btn";
            button.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "BtnLabelCancel"), CultureInfo.CurrentCulture);
            return button;
        }

        /// <summary>
        /// Assembles the reopen popup body: confirmation label, two breaks, then OK and Cancel. It
        /// has no child-ticket warning, unlike the close popup.
        /// </summary>
        private Panel __BuildControlpanelReopeningTicket()
        {
            Panel panel = new Panel();
            panelReopeningTicket = panel;
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "panelReopeningTicket";
            panel.CssClass = "modalPopup";
            panel.Attributes["style"] = "display:none;padding:5px;";

            IParserAccessor content = panel;
            content.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            content.AddParsedSubObject(__BuildControllblReopenTicketsWarn());
            content.AddParsedSubObject(new LiteralControl("\r\n\r\n                                            <br />\r\n                                            <br />\r\n\r\n                                            "));
            content.AddParsedSubObject(__BuildControlbtnReopeningTicketOk());
            content.AddParsedSubObject(new LiteralControl("\r\n                                            "));
            content.AddParsedSubObject(__BuildControlbtnReopeningTicketCancel());
            content.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            return panel;
        }

        /// <summary>
        /// Template body for upCloseTixMpe, called with the container the UpdatePanel supplies.
        /// Each extender sits with its hidden target and popup panel inside a zero-size div, so the
        /// hidden button takes no layout space. Keeping these controls in one container lets the ID
        /// strings find one another.
        /// </summary>
        private void BuildCloseTicketPopupsTemplate(Control container)
        {
            IParserAccessor content = container;
            content.AddParsedSubObject(new LiteralControl("\r\n                                    <div style=\"height:0px;width:0px;\">\r\n                                        "));
            content.AddParsedSubObject(__BuildControlmpeClosingTickets());
            content.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            content.AddParsedSubObject(__BuildControlbtnHdn2());
            content.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            content.AddParsedSubObject(__BuildControlpanelClosingTicket());
            content.AddParsedSubObject(new LiteralControl("\r\n                                    </div>\r\n\r\n                                    <div style=\"height:0px;width:0px;\">\r\n                                        "));
            content.AddParsedSubObject(__BuildControlmpeReopeningTickets());
            content.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            content.AddParsedSubObject(__BuildControlbtnHdn3());
            content.AddParsedSubObject(new LiteralControl("\r\n                                        "));
            content.AddParsedSubObject(__BuildControlpanelReopeningTicket());
            content.AddParsedSubObject(new LiteralControl("\r\n                                    </div>\r\n                                "));
        }

        /// <summary>
        /// UpdatePanel that holds both confirmations. CompiledTemplateBuilder only stores
        /// BuildCloseTicketPopupsTemplate, and the panel calls it when it instantiates its content,
        /// so mpeClosingTickets, panelReopeningTicket and their siblings stay null until then.
        /// </summary>
        private UpdatePanel __BuildControlupCloseTixMpe()
        {
            UpdatePanel updatePanel = new UpdatePanel();
            upCloseTixMpe = updatePanel;
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(BuildCloseTicketPopupsTemplate);
            updatePanel.ID = "upCloseTixMpe";
            // In Conditional mode the popups are re-rendered in an async postback only when a
            // child or trigger of this panel causes it or when code calls Update().
            updatePanel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            return updatePanel;
        }

        /// <summary>
        /// Builds the action bar. The buttons come first, then the delete confirmation extender and
        /// the cancel button, then the hidden saving popup and the nested close and reopen
        /// UpdatePanel.
        /// </summary>
        private Panel __BuildControlpanelTicketToolbar()
        {
            Panel panel = new Panel();
            panelTicketToolbar = panel;
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "panelTicketToolbar";
            panel.CssClass = "actionbar";

            IParserAccessor content = panel;
            content.AddParsedSubObject(CreateResourceBasedLiteralControl(28349, 298, true));
            content.AddParsedSubObject(__BuildControlbtnTicket_SaveTicket());
            content.AddParsedSubObject(CreateResourceBasedLiteralControl(28647, 331, true));
            content.AddParsedSubObject(__BuildControlbtnTicket_ReopenTicket());
            content.AddParsedSubObject(new LiteralControl("\r\n                            \r\n                            "));
            content.AddParsedSubObject(__BuildControlbtnCloseTicket());
            content.AddParsedSubObject(new LiteralControl("\r\n                            \r\n                            "));
            content.AddParsedSubObject(__BuildControlbtnTicket_CloseTicket());
            content.AddParsedSubObject(new LiteralControl("\r\n                            \r\n                            "));
            content.AddParsedSubObject(__BuildControlbtnResearch());
            content.AddParsedSubObject(new LiteralControl("\r\n                                 \r\n                            "));
            content.AddParsedSubObject(__BuildControlbtnPrintTicket());
            content.AddParsedSubObject(CreateResourceBasedLiteralControl(28978, 303, true));
            content.AddParsedSubObject(__BuildControlbtnTicket_DeleteTicket());
            content.AddParsedSubObject(new LiteralControl("\r\n                            "));
            // The confirm extender is added directly after the delete button, in the same
            // container; the local variable only holds it until it is added.
            ConfirmButtonExtender deleteConfirm = __BuildControlConfirmButtonExtender1();
            content.AddParsedSubObject(deleteConfirm);
            content.AddParsedSubObject(new LiteralControl("\r\n                            \r\n\r\n                            "));
            HtmlButton cancelButton = __BuildControlbtnTicket_Cancel();
            content.AddParsedSubObject(cancelButton);
            // The saving popup's hidden button, its extender and its panel share a zero-size div,
            // the same layout used for the close and reopen popups.
            content.AddParsedSubObject(new LiteralControl("\r\n                          \r\n                            <div style=\"height:0px;width:0px;\"> \r\n                                "));
            content.AddParsedSubObject(__BuildControlhdnBtnSavingTicket());
            content.AddParsedSubObject(new LiteralControl("\r\n                                "));
            content.AddParsedSubObject(__BuildControlmpeSavingTickets());
            content.AddParsedSubObject(new LiteralControl("\r\n                                    \r\n                                "));
            content.AddParsedSubObject(__BuildControlpanelSavingTicket());
            content.AddParsedSubObject(new LiteralControl("\r\n                            </div>\r\n\r\n                            "));
            // Nesting upCloseTixMpe inside this panel means its own template can run only after
            // the outer toolbar template has built this panel.
            content.AddParsedSubObject(__BuildControlupCloseTixMpe());
            content.AddParsedSubObject(new LiteralControl("\r\n                        "));
            return panel;
        }

        /// <summary>
        /// Template body for upPanelTicketToolbar; everything in panelTicketToolbar, including the
        /// nested popups, is created when this runs.
        /// </summary>
        private void BuildTicketToolbarTemplate(Control container)
        {
            IParserAccessor content = container;
            content.AddParsedSubObject(new LiteralControl("\r\n                        "));
            content.AddParsedSubObject(__BuildControlpanelTicketToolbar());
            content.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Code in Ticketing that touches toolbar fields, for example EnableTicketToolbarControls
        /// setting btnTicket_ReopenTicket.Enabled, depends on this panel's template having been
        /// instantiated first, because the template method is only stored here.
        /// </summary>
        private UpdatePanel __BuildControlupPanelTicketToolbar()
        {
            UpdatePanel updatePanel = new UpdatePanel();
            upPanelTicketToolbar = updatePanel;
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(BuildTicketToolbarTemplate);
            // In Conditional mode the toolbar refreshes in an async postback only when its own
            // children or triggers cause it or when Update() is called.
            updatePanel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            updatePanel.ID = "upPanelTicketToolbar";
            return updatePanel;
        }

        /// <summary>
        /// No Text is set here, so the label renders empty until code fills it.
        /// </summary>
        private Label __BuildControllblTicketID()
        {
            Label label = new Label();
            lblTicketID = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.CssClass = "ticketLabel";
            label.ID = "lblTicketID";
            return label;
        }

        /// <summary>
        /// Renders as a hidden input, so whatever Value code stores is posted back with the form
        /// and survives round trips.
        /// </summary>
        private HiddenField __BuildControlhdnTicketID()
        {
            HiddenField hiddenField = new HiddenField();
            hdnTicketID = hiddenField;
            hiddenField.TemplateControl = this;
            hiddenField.ID = "hdnTicketID";
            return hiddenField;
        }

        /// <summary>
        /// Header caption from the SiteLocation resource, styled with detailheader.
        /// </summary>
        private Label __BuildControllblSiteLocationName()
        {
            Label label = new Label();
            lblSiteLocationName = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblSiteLocationName";
            label.CssClass = "detailheader";
            label.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "SiteLocation"), CultureInfo.CurrentCulture);
            return label;
        }

        /// <summary>
        /// No text is set here, and it carries the CSS class visible-sm; code is expected to supply
        /// the site name.
        /// </summary>
        private Label __BuildControllblSiteName()
        {
            Label label = new Label();
            lblSiteName = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblSiteName";
            label.CssClass = "visible-sm";
            return label;
        }

        /// <summary>
        /// No text is set here, and like lblSiteName it uses visible-sm.
        /// </summary>
        private Label __BuildControllblLocationName()
        {
            Label label = new Label();
            lblLocationName = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblLocationName";
            label.CssClass = "visible-sm";
            return label;
        }

        /// <summary>
        /// AssociatedControlID makes the label render as a label element whose for attribute points
        /// to ddlTicket_Sites' client ID, so the string must match that drop-down's ID.
        /// </summary>
        private Label __BuildControllabel2()
        {
            Label label = new Label();
            label2 = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "label2";
            label.CssClass = "ticketLabel2";
            label.Font.Bold = true;
            label.AssociatedControlID = "ddlTicket_Sites";
            label.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "SiteNameText"), CultureInfo.CurrentCulture);
            return label;
        }

        /// <summary>
        /// Site list bound through SqlDS_FetchSitesForUser, showing Name and posting Site_ID.
        /// AppendDataBoundItems keeps the placeholder ahead of bound rows: three returned sites
        /// give four items, with the placeholder at index 0 and the first site at index 1. The
        /// placeholder sets only Text, so its Value reads back as "--------".
        /// </summary>
        private DropDownList __BuildControlddlTicket_Sites()
        {
            DropDownList dropDown = new DropDownList();
            ddlTicket_Sites = dropDown;
            dropDown.TemplateControl = this;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "ddlTicket_Sites";
            dropDown.DataSourceID = "SqlDS_FetchSitesForUser";
            // AutoPostBack posts the form when the selection changes, which raises
            // ddlTicket_Sites_SelectedIndexChanged; UpdatePanel1's trigger turns this postback
            // into an async refresh of the location list.
            dropDown.AutoPostBack = true;
            dropDown.CssClass = "form-control input-sm";
            dropDown.DataTextField = "Name";
            dropDown.DataValueField = "Site_ID";
            dropDown.AppendDataBoundItems = true;
            dropDown.Items.Add(new ListItem { Text = "--------" });
            dropDown.SelectedIndexChanged += ddlTicket_Sites_SelectedIndexChanged;
            return dropDown;
        }

        /// <summary>
        /// Runs the stored procedure usp_FetchSiteForUserType with one parameter, userType, read as
        /// a string from Session["User_Type"] when the select executes. The connection string is
        /// looked up by the name syamdbConnectionString in the configuration's connectionStrings
        /// section.
        /// </summary>
        private SqlDataSource __BuildControlSqlDS_FetchSitesForUser()
        {
            SqlDataSource dataSource = new SqlDataSource();
            SqlDS_FetchSitesForUser = dataSource;
            dataSource.TemplateControl = this;
            dataSource.ID = "SqlDS_FetchSitesForUser";
            dataSource.SelectCommand = "usp_FetchSiteForUserType";
            dataSource.SelectCommandType = SqlDataSourceCommandType.StoredProcedure;
            dataSource.SelectParameters.Add(new SessionParameter { Name = "userType", SessionField = "User_Type", Type = TypeCode.String });
            dataSource.ConnectionString = Convert.ToString(ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), CultureInfo.CurrentCulture);
            return dataSource;
        }

        /// <summary>
        /// Bold caption for ddlTicket_Location, linked through AssociatedControlID, so the ID
        /// string must match that list.
        /// </summary>
        private Label __BuildControlLabel3()
        {
            Label label = new Label();
            Label3 = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label3";
            label.Font.Bold = true;
            label.CssClass = "ticketLabel2";
            label.AssociatedControlID = "ddlTicket_Location";
            label.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "DashboardSiteLocation"), CultureInfo.CurrentCulture);
            return label;
        }

        /// <summary>
        /// Location list that starts disabled, with a selected placeholder whose Value is "0". No
        /// data source is set here, so any further items come from code. AppendDataBoundItems keeps
        /// the placeholder at index 0 when code binds, and ddlTicket_Location_Databound runs after
        /// each bind. A disabled select is not posted by the browser, so its selection returns only
        /// after code enables it.
        /// </summary>
        private DropDownList __BuildControlddlTicket_Location()
        {
            DropDownList dropDown = new DropDownList();
            ddlTicket_Location = dropDown;
            dropDown.TemplateControl = this;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.Enabled = false;
            dropDown.ID = "ddlTicket_Location";
            dropDown.CssClass = "form-control input-sm";
            dropDown.AppendDataBoundItems = true;
            dropDown.AutoPostBack = true;
            dropDown.Items.Add(new ListItem { Text = "---------", Value = "0", Selected = true });
            dropDown.SelectedIndexChanged += ddlTicket_Location_SelectedIndexChanged;
            dropDown.DataBound += ddlTicket_Location_Databound;
            return dropDown;
        }

        /// <summary>
        /// Template body for UpdatePanel1; the location list is its only control, so a refresh of
        /// that panel re-renders just this list.
        /// </summary>
        private void BuildLocationTemplate(Control container)
        {
            IParserAccessor content = container;
            content.AddParsedSubObject(new LiteralControl("\r\n                                                "));
            content.AddParsedSubObject(__BuildControlddlTicket_Location());
            content.AddParsedSubObject(new LiteralControl("\r\n                                            "));
        }

        /// <summary>
        /// The AsyncPostBackTrigger on ddlTicket_Sites makes a site change re-render this
        /// Conditional panel; other async postbacks leave it as it is unless code calls Update().
        /// The trigger's ControlID must match the site list's ID.
        /// </summary>
        private UpdatePanel __BuildControlUpdatePanel1()
        {
            UpdatePanel updatePanel = new UpdatePanel();
            UpdatePanel1 = updatePanel;
            updatePanel.TemplateControl = this;
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(BuildLocationTemplate);
            updatePanel.ID = "UpdatePanel1";
            updatePanel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            updatePanel.Triggers.Add(new AsyncPostBackTrigger { ControlID = "ddlTicket_Sites" });
            return updatePanel;
        }

        /// <summary>
        /// Bold caption linked to txtRoomNumber through AssociatedControlID; its text comes from
        /// SelfService_1_RoomNumber.
        /// </summary>
        private Label __BuildControllblRoomNumber()
        {
            Label label = new Label();
            lblRoomNumber = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblRoomNumber";
            label.Font.Bold = true;
            label.CssClass = "ticketLabel2";
            label.AssociatedControlID = "txtRoomNumber";
            label.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "SelfService_1_RoomNumber"), CultureInfo.CurrentCulture);
            return label;
        }

        /// <summary>
        /// MaxLength 19 renders as a maxlength attribute that limits typing in the browser; TextBox
        /// does not enforce it on the server, so posted text can be longer. AutoPostBack posts when
        /// the text has changed and the field loses focus, which raises
        /// txtRoomNumber_OnTextChanged.
        /// </summary>
        private TextBox __BuildControltxtRoomNumber()
        {
            TextBox textBox = new TextBox();
            txtRoomNumber = textBox;
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = "txtRoomNumber";
            textBox.MaxLength = 19;
            textBox.AutoPostBack = true;
            textBox.CssClass = "form-control input-sm";
            textBox.TextChanged += txtRoomNumber_OnTextChanged;
            return textBox;
        }
    }
}
