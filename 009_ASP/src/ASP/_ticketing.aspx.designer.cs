namespace ASP {
    using System.Web.UI.WebControls;
    using System.Web;
    using System.Diagnostics;
    using System.Web.UI;
    using System.Globalization;
    
    
    public partial class ticketing_aspx : global::Ticketing, System.Web.IHttpHandler {

        /// <summary>
        /// upRoomNum control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.UpdatePanel upRoomNum; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// txtRoomNumber control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.TextBox txtRoomNumber; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// lblCustomerInfo control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.Label lblCustomerInfo; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// lblCustomerName control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.Label lblCustomerName; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// lblCustomerEmail control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.Label lblCustomerEmail; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// lblCustomerPhone control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.Label lblCustomerPhone; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// Label43 control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.Label Label43; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// txtCustName control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.TextBox txtCustName; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// btnSearchName control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.Button btnSearchName; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// Label36 control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.Label Label36; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// txtCustPhone control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.TextBox txtCustPhone; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// Label40 control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.Label Label40; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// txtCustWinLogin control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.TextBox txtCustWinLogin; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// Label41 control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.Label Label41; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// txtCustEmail control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.TextBox txtCustEmail; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// cbAlertCustomerEmail control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.CheckBox cbAlertCustomerEmail; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// CustomValidator1 control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.CustomValidator CustomValidator1; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// pnReporter control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.Panel pnReporter; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// Label42 control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.Label Label42; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// lblReporterName control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.Label lblReporterName; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// lblReporterEmail control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.Label lblReporterEmail; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// lblReporterPhone control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.Label lblReporterPhone; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// lstCustomerHistory control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.ListView lstCustomerHistory; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// pnCustFields control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.UpdatePanel pnCustFields; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// Label11 control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.Label Label11; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// lblStatus control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.Label lblStatus; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// lblPriority control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.Label lblPriority; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// lblEventAreaDef control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.Label lblEventAreaDef; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// lblSummary control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.Label lblSummary; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// lblRequired control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.Label lblRequired; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// ddlTicket_EventType control.
        /// 
        /// 
        /// (auto-generated)
        /// </summary>
        // protected global::System.Web.UI.WebControls.DropDownList ddlTicket_EventType; // repeats the field of Ticketing (Tickets.aspx.cs); kept out so the page sets the base field

        /// <summary>
        /// Reads a text from the SMResources global resources.
        /// </summary>
        private string GetResourceText(string key)
        {
            return System.Convert.ToString(GetGlobalResourceObject("SMResources", key), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Reads a field of the current data item as text.
        /// </summary>
        private string EvalText(string field)
        {
            return System.Convert.ToString(Eval(field), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Adds markup text and controls to a container in the given order.
        /// </summary>
        private static void AddParsed(IParserAccessor parser, params object[] items)
        {
            foreach (object item in items)
            {
                string text = item as string;
                if (text != null)
                {
                    parser.AddParsedSubObject(new LiteralControl(text));
                }
                else
                {
                    parser.AddParsedSubObject(item);
                }
            }
        }

        /// <summary>
        /// Label with the default skin and the common show/visible-sm style.
        /// </summary>
        private Label CreateVisibleSmallLabel(string id, string cssClass)
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            label.CssClass = cssClass;
            return label;
        }

        /// <summary>
        /// Bold field caption bound to an input control.
        /// </summary>
        private Label CreateFieldCaption(string id, string text, string associatedControlId)
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            label.Font.Bold = true;
            label.CssClass = "ticketLabel2";
            label.Text = text;
            label.AssociatedControlID = associatedControlId;
            return label;
        }

        /// <summary>
        /// Text box with the default input style.
        /// </summary>
        private TextBox CreateInputTextBox(string id, int maxLength)
        {
            TextBox textBox = new TextBox();
            textBox.TemplateControl = this;
            textBox.ApplyStyleSheetSkin(this);
            textBox.ID = id;
            textBox.MaxLength = maxLength;
            textBox.CssClass = "form-control input-sm";
            return textBox;
        }

        #region Room number

        private void BuildRoomNumberTemplate(Control container)
        {
            AddParsed(container,
                "\r\n                                                ",
                __BuildControltxtRoomNumber(),
                "\r\n                                            ");
        }

        private UpdatePanel __BuildControlupRoomNum()
        {
            UpdatePanel panel = new UpdatePanel();
            upRoomNum = panel;
            panel.TemplateControl = this;
            panel.ContentTemplate = new CompiledTemplateBuilder(BuildRoomNumberTemplate);
            panel.ID = "upRoomNum";
            panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            return panel;
        }

        #endregion

        #region Customer information

        private Label __BuildControllblCustomerInfo()
        {
            Label label = CreateVisibleSmallLabel("lblCustomerInfo", "detailheader");
            lblCustomerInfo = label;
            label.Text = GetResourceText("AdminPage_Settings_CustomerInformation");
            return label;
        }

        private Label __BuildControllblCustomerName()
        {
            lblCustomerName = CreateVisibleSmallLabel("lblCustomerName", "show visible-sm");
            return lblCustomerName;
        }

        private Label __BuildControllblCustomerEmail()
        {
            lblCustomerEmail = CreateVisibleSmallLabel("lblCustomerEmail", "show visible-sm");
            return lblCustomerEmail;
        }

        private Label __BuildControllblCustomerPhone()
        {
            lblCustomerPhone = CreateVisibleSmallLabel("lblCustomerPhone", " show visible-sm");
            return lblCustomerPhone;
        }

        private Label BuildCustomerNameCaption()
        {
            Label43 = CreateFieldCaption("Label43", "Name", "txtCustName");
            return Label43;
        }

        private TextBox BuildCustomerNameBox()
        {
            txtCustName = CreateInputTextBox("txtCustName", 100);
            return txtCustName;
        }

        private Button BuildSearchNameButton()
        {
            Button button = new Button();
            btnSearchName = button;
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.CssClass = "btn btn-default";
            button.ID = "btnSearchName";
            button.Text = GetResourceText("TicketingActiveDirectorySearch");
            button.Click += btnSearchName_Click;
            return button;
        }

        private Label BuildCustomerPhoneCaption()
        {
            Label36 = CreateFieldCaption("Label36", "Phone Number", "txtCustPhone");
            return Label36;
        }

        private TextBox BuildCustomerPhoneBox()
        {
            txtCustPhone = CreateInputTextBox("txtCustPhone", 20);
            return txtCustPhone;
        }

        private Label BuildCustomerLoginCaption()
        {
            Label40 = CreateFieldCaption("Label40", "Windows Login", "txtCustWinLogin");
            return Label40;
        }

        private TextBox BuildCustomerLoginBox()
        {
            TextBox textBox = CreateInputTextBox("txtCustWinLogin", 100);
            txtCustWinLogin = textBox;
            textBox.AutoPostBack = true;
            textBox.TextChanged += txtCustWinLogin_TextChanged;
            return textBox;
        }

        private Label BuildCustomerEmailCaption()
        {
            Label41 = CreateFieldCaption("Label41", "Email", "txtCustEmail");
            return Label41;
        }

        private TextBox BuildCustomerEmailBox()
        {
            txtCustEmail = CreateInputTextBox("txtCustEmail", 100);
            return txtCustEmail;
        }

        private CheckBox BuildAlertCustomerCheckBox()
        {
            CheckBox checkBox = new CheckBox();
            cbAlertCustomerEmail = checkBox;
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.CssClass = "noprint";
            checkBox.ID = "cbAlertCustomerEmail";
            checkBox.Checked = true;
            checkBox.Text = GetResourceText("TicketingAlertCustomer");
            return checkBox;
        }

        private CustomValidator BuildCustomerEmailValidator()
        {
            CustomValidator validator = new CustomValidator();
            CustomValidator1 = validator;
            validator.TemplateControl = this;
            validator.ApplyStyleSheetSkin(this);
            validator.ID = "CustomValidator1";
            validator.ControlToValidate = "txtCustEmail";
            validator.ValidationGroup = "TicketPopup";
            validator.Text = "*";
            validator.ErrorMessage = GetResourceText("SelfService_3_InvalidEmail");
            validator.ServerValidate += txtCustEmail_ServerValidate;
            return validator;
        }

        #endregion

        #region Reporter

        private Label CreateReporterLabel(string id)
        {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this);
            label.ID = id;
            return label;
        }

        private Label BuildReporterCaption()
        {
            Label label = CreateReporterLabel("Label42");
            Label42 = label;
            label.Font.Bold = true;
            label.Text = "Reported By";
            label.CssClass = "ticketLabel2";
            return label;
        }

        private Panel BuildReporterPanel()
        {
            Panel panel = new Panel();
            pnReporter = panel;
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "pnReporter";
            panel.Visible = false;
            panel.Attributes["style"] = "float:left; display:block;";

            lblReporterName = CreateReporterLabel("lblReporterName");
            lblReporterEmail = CreateReporterLabel("lblReporterEmail");
            lblReporterPhone = CreateReporterLabel("lblReporterPhone");

            AddParsed(panel,
                "\r\n                                                \r\n                                                                    ",
                BuildReporterCaption(),
                "\r\n                                                   \r\n                                                                    <br />\r\n                                                    \r\n                                                                    ",
                lblReporterName,
                "\r\n                                                \r\n                                                                    <br />\r\n                                                       \r\n                                                                    ",
                lblReporterEmail,
                "\r\n                                                \r\n                                                                    <br />\r\n                                                        \r\n                                                                    ",
                lblReporterPhone,
                "\r\n                                                       \r\n                                                                ");
            return panel;
        }

        #endregion

        #region Customer history

        private void BuildCustomerHistoryLayout(Control container)
        {
            PlaceHolder historyContainer = new PlaceHolder();
            historyContainer.TemplateControl = this;
            historyContainer.ID = "historyContainer";

            AddParsed(container,
                "\r\n                                                                    <div id=\"CustomerHistoryItems\" class=\"list-group\">\r\n                                                                        ",
                historyContainer,
                "\r\n                                                                    </div>\r\n                                                                ");
        }

        private Literal CreateBoundLiteral(string id, System.EventHandler dataBinding)
        {
            Literal literal = new Literal();
            literal.TemplateControl = this;
            literal.ID = id;
            literal.DataBinding += dataBinding;
            return literal;
        }

        public void HistoryLink_DataBind(object sender, System.EventArgs e)
        {
            ((DataBoundLiteralControl)sender).SetDataBoundString(0, EvalText("Ticket_ID"));
        }

        public void RelatedDate_DataBinding(object sender, System.EventArgs e)
        {
            ((Literal)sender).Text = EvalText("Opened_DT");
        }

        public void RelatedEvent_DataBinding(object sender, System.EventArgs e)
        {
            ((Literal)sender).Text = EvalText("Ticket_ID");
        }

        public void CustomerTicketStatus_DataBinding(object sender, System.EventArgs e)
        {
            ((Literal)sender).Text = EvalText("Status_ID");
        }

        public void RelatedSummary_DataBinding(object sender, System.EventArgs e)
        {
            ((Literal)sender).Text = HttpUtility.HtmlEncode(EvalText("Summary"));
        }

        private void BuildCustomerHistoryItem(Control container)
        {
            DataBoundLiteralControl link = new DataBoundLiteralControl(2, 1);
            link.TemplateControl = this;
            link.SetStaticString(0, "\r\n                                                              \r\n                                                                    <a href='Ticketing.aspx?TicketID=");
            link.SetStaticString(1, "' class=\"list-group-item\" target=\"_blank\">\r\n                                                                        <span class=\"pull-right\">");
            link.DataBinding += HistoryLink_DataBind;

            Literal separator = new Literal();
            separator.TemplateControl = this;
            separator.Text = " - ";

            AddParsed(container,
                link,
                CreateBoundLiteral("litRelatedDate", RelatedDate_DataBinding),
                "</span>\r\n                                                                        <h4 class=\"list-group-item-heading\">\r\n                                                                            ",
                CreateBoundLiteral("litRelatedEvent", RelatedEvent_DataBinding),
                "\r\n                                                                            ",
                separator,
                "\r\n                                                                            ",
                CreateBoundLiteral("litCustomerTicketStatus", CustomerTicketStatus_DataBinding),
                "\r\n                                                                        </h4>\r\n                                                                        <p class=\"list-group-item-text\">",
                CreateBoundLiteral("litRelatedSummary", RelatedSummary_DataBinding),
                "</p>\r\n                                                                    </a>\r\n                                                                \r\n                                                                ");
        }

        private ListView BuildCustomerHistoryList()
        {
            ListView listView = new ListView();
            lstCustomerHistory = listView;
            listView.TemplateControl = this;
            listView.ApplyStyleSheetSkin(this);
            listView.LayoutTemplate = new CompiledTemplateBuilder(BuildCustomerHistoryLayout);
            listView.ItemTemplate = new CompiledBindableTemplateBuilder(BuildCustomerHistoryItem, null);
            listView.ID = "lstCustomerHistory";
            listView.ItemPlaceholderID = "historyContainer";
            listView.ItemDataBound += lstCustomerHistory_ItemDataBound;
            return listView;
        }

        #endregion

        #region Customer fields panel

        private void BuildCustomerFieldsTemplate(Control container)
        {
            AddParsed(container,
                CreateResourceBasedLiteralControl(29281, 1055, true),
                BuildCustomerNameCaption(),
                "\r\n                                                                <div class=\"input-group\">\r\n                                                                    ",
                BuildCustomerNameBox(),
                "\r\n                                                                    <span class=\"input-group-btn\">\r\n                                                                        ",
                BuildSearchNameButton(),
                "\r\n                                                                    </span>\r\n                                                                </div>\r\n\r\n                                                                ",
                BuildCustomerPhoneCaption(),
                "\r\n                                                                ",
                BuildCustomerPhoneBox(),
                "\r\n                                                    \r\n                                                                ",
                BuildCustomerLoginCaption(),
                "\r\n                                                                ",
                BuildCustomerLoginBox(),
                "\r\n                                                    \r\n                                                                ",
                BuildCustomerEmailCaption(),
                "\r\n                                                                <div class=\"form-group\">\r\n                                                                    ",
                BuildCustomerEmailBox(),
                "\r\n                                                                    ",
                BuildAlertCustomerCheckBox(),
                "\r\n                                                                    ",
                BuildCustomerEmailValidator(),
                "\r\n                                                                </div>\r\n\r\n                                                                ",
                BuildReporterPanel(),
                CreateResourceBasedLiteralControl(30336, 257, true),
                BuildCustomerHistoryList(),
                "\r\n                                                            </div>\r\n                                                        </div>\r\n                                                    ");
        }

        private UpdatePanel __BuildControlpnCustFields()
        {
            UpdatePanel panel = new UpdatePanel();
            pnCustFields = panel;
            panel.TemplateControl = this;
            panel.ContentTemplate = new CompiledTemplateBuilder(BuildCustomerFieldsTemplate);
            panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            panel.ID = "pnCustFields";
            return panel;
        }

        #endregion

        #region Ticket information

        private Label __BuildControlLabel11()
        {
            Label label = CreateVisibleSmallLabel("Label11", "detailheader");
            Label11 = label;
            label.Text = GetResourceText("TicketInfoText");
            return label;
        }

        private Label __BuildControllblStatus()
        {
            lblStatus = CreateVisibleSmallLabel("lblStatus", "show visible-sm");
            return lblStatus;
        }

        private Label __BuildControllblPriority()
        {
            lblPriority = CreateVisibleSmallLabel("lblPriority", "show visible-sm");
            return lblPriority;
        }

        private Label __BuildControllblEventAreaDef()
        {
            lblEventAreaDef = CreateVisibleSmallLabel("lblEventAreaDef", "show visible-sm");
            return lblEventAreaDef;
        }

        private Label __BuildControllblSummary()
        {
            lblSummary = CreateVisibleSmallLabel("lblSummary", "show visible-sm");
            return lblSummary;
        }

        private Label __BuildControllblRequired()
        {
            Label label = new Label();
            lblRequired = label;
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            label.ID = "lblRequired";
            label.ForeColor = System.Drawing.Color.Red;
            label.Font.Size = FontUnit.Small;
            return label;
        }

        private DropDownList __BuildControlddlTicket_EventType()
        {
            DropDownList dropDown = new DropDownList();
            ddlTicket_EventType = dropDown;
            dropDown.TemplateControl = this;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "ddlTicket_EventType";
            dropDown.CssClass = "form-control input-sm";
            dropDown.AutoPostBack = true;
            dropDown.AppendDataBoundItems = true;

            ListItem chooseItem = new ListItem();
            chooseItem.Value = "0";
            chooseItem.Text = GetResourceText("ChooseEventTypeText");
            dropDown.Items.Add(chooseItem);

            dropDown.DataBound += ddlTicket_EventType_OnDataBound;
            dropDown.SelectedIndexChanged += ddlTicket_EventType_SelectedIndexChanged;
            return dropDown;
        }

        #endregion
    }
}
