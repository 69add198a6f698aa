namespace ASP {
    
    
    public partial class selfservice_aspx : global::SelfService, System.Web.IHttpHandler {
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.WizardStep __BuildControl__control88() {
            System.Web.UI.WebControls.WizardStep __ctrl;
            __ctrl = new System.Web.UI.WebControls.WizardStep();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1;
            @__ctrl1 = this.__BuildControllblWizardIssueType();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    <br />\r\n                    <br />\r\n\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl2;
            @__ctrl2 = this.__BuildControllblWizardStep2SiteName();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl3;
            @__ctrl3 = this.__BuildControllblStep2SiteName();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    <br />\r\n\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl4;
            @__ctrl4 = this.__BuildControllblWizardStep2Location();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl5;
            @__ctrl5 = this.__BuildControllblStep2Location();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    <br />\r\n\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl6;
            @__ctrl6 = this.__BuildControllblWizardStep2RoomNumber();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl7;
            @__ctrl7 = this.__BuildControllblWizardStep2RoomNumberValue();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    <div style=\"clear:both;height:20px;display:block\"></div" +
                        ">\r\n\r\n                    "));
            System.Web.UI.UpdatePanel __ctrl8;
            @__ctrl8 = this.__BuildControlupWizardEvent();
            __parser.AddParsedSubObject(@__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    <div style=\"clear:both;height:10px;display:block\"></div" +
                        ">\r\n\r\n                    "));
            System.Web.UI.UpdatePanel __ctrl9;
            @__ctrl9 = this.__BuildControlupWizardEventArea();
            __parser.AddParsedSubObject(@__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    <div style=\"clear:both;height:10px;display:block\"></div" +
                        ">\r\n\r\n                    "));
            System.Web.UI.UpdatePanel __ctrl10;
            @__ctrl10 = this.__BuildControlupWizardEventDefinition();
            __parser.AddParsedSubObject(@__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    <div style=\"clear:both;height:20px;display:block\"></div" +
                        ">\r\n                                        \r\n                    "));
            System.Web.UI.UpdatePanel __ctrl11;
            @__ctrl11 = this.__BuildControlupWizardAsset();
            __parser.AddParsedSubObject(@__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    \r\n                    <br />\r\n\r\n                    \r\n                "));
            __ctrl.Activate += new System.EventHandler(this.WizardStep1_Activate);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnChecklist() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            this.hdnChecklist = __ctrl = new System.Web.UI.WebControls.HiddenField();
            __ctrl.ID = "hdnChecklist";
            __ctrl.Value = "";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControllblWizardChecklistDescription() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblWizardChecklistDescription = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Font.Bold = true;
            __ctrl.ID = "lblWizardChecklistDescription";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControllblWizardChecklist() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblWizardChecklist = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Font.Bold = true;
            __ctrl.ID = "lblWizardChecklist";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.BoundField __BuildControl__control120() {
            System.Web.UI.WebControls.BoundField __ctrl;
            __ctrl = new System.Web.UI.WebControls.BoundField();
            __ctrl.DataField = "selfserviceChecklistDetailsQuestion";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control123() {
            System.Web.UI.WebControls.HiddenField __ctrl;
            __ctrl = new System.Web.UI.WebControls.HiddenField();
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control123);
            __ctrl.TemplateControl = this;
            __ctrl.ID = "hdnQuestionType";
            return __ctrl;
        }
        
        public void __DataBinding__control123(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField __ctrl = ((System.Web.UI.WebControls.HiddenField)(sender));
            System.Web.UI.IDataItemContainer __container = ((System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            __ctrl.Value = System.Convert.ToString(Eval("selfserviceChecklistDetailsQuestionType"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListItem __BuildControl__control126() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "yes";
            __ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "YesText"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListItem __BuildControl__control127() {
            System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new System.Web.UI.WebControls.ListItem();
            __ctrl.Value = "no";
            __ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "NoText"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control125(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1 = this.__BuildControl__control126();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2 = this.__BuildControl__control127();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.RadioButtonList __BuildControl__control124() {
            System.Web.UI.WebControls.RadioButtonList __ctrl;
            __ctrl = new System.Web.UI.WebControls.RadioButtonList();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.TemplateControl = this;
            __ctrl.ID = "rdoChecklist";
            __ctrl.RepeatLayout = System.Web.UI.WebControls.RepeatLayout.Flow;
            __ctrl.CssClass = "rdoChecklist";
            __ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            this.__BuildControl__control125(__ctrl.Items);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.TextBox __BuildControl__control128() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.TemplateControl = this;
            __ctrl.ID = "txtChecklist";
            __ctrl.CssClass = "txtChecklist";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control129() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.TemplateControl = this;
            __ctrl.ID = "cbChecklist";
            __ctrl.CssClass = "cbChecklist";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control122(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.HiddenField __ctrl1;
            @__ctrl1 = this.__BuildControl__control123();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.RadioButtonList __ctrl2;
            __ctrl2 = this.__BuildControl__control124();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.TextBox __ctrl3;
            __ctrl3 = this.__BuildControl__control128();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.CheckBox __ctrl4;
            __ctrl4 = this.__BuildControl__control129();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control121() {
            System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new System.Web.UI.WebControls.TemplateField();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control122), null);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control119(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            System.Web.UI.WebControls.BoundField __ctrl1 = this.__BuildControl__control120();
            __ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.TemplateField __ctrl2 = this.__BuildControl__control121();
            __ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.GridView __BuildControlgrdChecklist() {
            System.Web.UI.WebControls.GridView __ctrl;
            this.grdChecklist = __ctrl = new System.Web.UI.WebControls.GridView();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("100%", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.ShowFooter = false;
            __ctrl.ID = "grdChecklist";
            __ctrl.AutoGenerateColumns = false;
            __ctrl.DataKeyNames = new string[] {
                    "selfserviceChecklistDetailsID"};
            __ctrl.ShowHeader = false;
            __ctrl.CssClass = "grdChecklist";
            __ctrl.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            this.__BuildControl__control119(__ctrl.Columns);
            __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdChecklist_OnRowDataBound);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Panel __BuildControl__control118() {
            System.Web.UI.WebControls.Panel __ctrl;
            __ctrl = new System.Web.UI.WebControls.Panel();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl.CssClass = "wizardChecklist";
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.GridView __ctrl1;
            __ctrl1 = this.__BuildControlgrdChecklist();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.WizardStep __BuildControlWizardChecklist() {
            System.Web.UI.WebControls.WizardStep __ctrl;
            this.WizardChecklist = __ctrl = new System.Web.UI.WebControls.WizardStep();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl.ID = "WizardChecklist";
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HiddenField __ctrl1;
            @__ctrl1 = this.__BuildControlhdnChecklist();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl2;
            @__ctrl2 = this.__BuildControllblWizardChecklistDescription();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl3;
            @__ctrl3 = this.__BuildControllblWizardChecklist();
            __parser.AddParsedSubObject(@__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <br />\r\n                    "));
            System.Web.UI.WebControls.Panel __ctrl4;
            __ctrl4 = this.__BuildControl__control118();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControllblWizardIssueTitle() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblWizardIssueTitle = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Font.Bold = true;
            __ctrl.ID = "lblWizardIssueTitle";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControllblWizardIssueDescription() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblWizardIssueDescription = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblWizardIssueDescription";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControllblWizardProblemDescription() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblWizardProblemDescription = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.AssociatedControlID = "txtIssueDescription";
            __ctrl.ID = "lblWizardProblemDescription";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator2() {
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl;
            this.RequiredFieldValidator2 = __ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "RequiredFieldValidator2";
            __ctrl.ControlToValidate = "txtIssueDescription";
            __ctrl.ErrorMessage = System.Convert.ToString(GetGlobalResourceObject("SMResources", "SelfService_3_Error_NoDescriptionEntered"), System.Globalization.CultureInfo.CurrentCulture);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.TextBox __BuildControltxtIssueDescription() {
            System.Web.UI.WebControls.TextBox __ctrl;
            this.txtIssueDescription = __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtIssueDescription";
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("450px", System.Globalization.CultureInfo.InvariantCulture);
            ((System.Web.UI.IAttributeAccessor) (__ctrl)).SetAttribute("onblur", "trimTxtInput(this);");
            __ctrl.Height = System.Web.UI.WebControls.Unit.Parse("80px", System.Globalization.CultureInfo.InvariantCulture);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControl__control130(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtIssueDescription();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.UpdatePanel __BuildControlupTicketSummary() {
            System.Web.UI.UpdatePanel __ctrl;
            this.upTicketSummary = __ctrl = new System.Web.UI.UpdatePanel();
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control130));
            __ctrl.ID = "upTicketSummary";
            __ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Panel __BuildControlpanelWizardProblemDescription() {
            System.Web.UI.WebControls.Panel __ctrl;
            this.panelWizardProblemDescription = __ctrl = new System.Web.UI.WebControls.Panel();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "panelWizardProblemDescription";
            __ctrl.CssClass = "wizardDescription";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl1;
            @__ctrl1 = this.__BuildControllblWizardProblemDescription();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl2;
            @__ctrl2 = this.__BuildControlRequiredFieldValidator2();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        \r\n                        <br />\r\n\r\n       " +
                        "                 "));
            System.Web.UI.UpdatePanel __ctrl3;
            __ctrl3 = this.__BuildControlupTicketSummary();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                        \r\n                    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.WizardStep __BuildControlWizardIssueInfo() {
            System.Web.UI.WebControls.WizardStep __ctrl;
            this.WizardIssueInfo = __ctrl = new System.Web.UI.WebControls.WizardStep();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl.ID = "WizardIssueInfo";
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1;
            @__ctrl1 = this.__BuildControllblWizardIssueTitle();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <br />\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl2;
            @__ctrl2 = this.__BuildControllblWizardIssueDescription();
            __parser.AddParsedSubObject(@__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <br />\r\n\r\n       " +
                        "             "));
            System.Web.UI.WebControls.Panel __ctrl3;
            __ctrl3 = this.__BuildControlpanelWizardProblemDescription();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControllblWizardAddlEmails() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblWizardAddlEmails = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Font.Bold = true;
            __ctrl.ID = "lblWizardAddlEmails";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControllblWizardAddlEmailsDescription() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblWizardAddlEmailsDescription = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblWizardAddlEmailsDescription";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControlhdnLblInvalidEmail() {
            System.Web.UI.WebControls.Label __ctrl;
            this.hdnLblInvalidEmail = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor) (__ctrl)).SetAttribute("style", "color:red;");
            __ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "SelfService_3_InvalidEmail"), System.Globalization.CultureInfo.CurrentCulture);
            __ctrl.ID = "hdnLblInvalidEmail";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControlhdnLblItemExists() {
            System.Web.UI.WebControls.Label __ctrl;
            this.hdnLblItemExists = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor) (__ctrl)).SetAttribute("style", "color:red;");
            __ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "SelfService_3_ItemExists"), System.Globalization.CultureInfo.CurrentCulture);
            __ctrl.ID = "hdnLblItemExists";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControlhdnLblItemNotSelected() {
            System.Web.UI.WebControls.Label __ctrl;
            this.hdnLblItemNotSelected = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor) (__ctrl)).SetAttribute("style", "color:red;");
            __ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "SelfService_3_ItemNotSeleted"), System.Globalization.CultureInfo.CurrentCulture);
            __ctrl.ID = "hdnLblItemNotSelected";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAddlEmail() {
            System.Web.UI.WebControls.TextBox __ctrl;
            this.txtAddlEmail = __ctrl = new System.Web.UI.WebControls.TextBox();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtAddlEmail";
            __ctrl.MaxLength = 255;
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("255px", System.Globalization.CultureInfo.InvariantCulture);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Button __BuildControlbtnSearchForCustomer() {
            System.Web.UI.WebControls.Button __ctrl;
            this.btnSearchForCustomer = __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.Click += new System.EventHandler(this.btnSearchForCustomer_Click);
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnSearchForCustomer";
            __ctrl.CausesValidation = false;
            __ctrl.CssClass = "btn";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Button __BuildControlbtnAddEmailToList() {
            System.Web.UI.WebControls.Button __ctrl;
            this.btnAddEmailToList = __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.Click += new System.EventHandler(this.btnAddEmailToList_Click);
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnAddEmailToList";
            __ctrl.CssClass = "btn";
            __ctrl.CausesValidation = false;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControllblSearchResults() {
            System.Web.UI.WebControls.Label __ctrl;
            this.lblSearchResults = __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Visible = false;
            __ctrl.ID = "lblSearchResults";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListBox __BuildControllbCustomerMatches() {
            System.Web.UI.WebControls.ListBox __ctrl;
            this.lbCustomerMatches = __ctrl = new System.Web.UI.WebControls.ListBox();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Visible = false;
            __ctrl.ID = "lbCustomerMatches";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("255px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.CausesValidation = false;
            __ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Single;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Button __BuildControlbtnSelectCustomer() {
            System.Web.UI.WebControls.Button __ctrl;
            this.btnSelectCustomer = __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.Click += new System.EventHandler(this.btnSelectCustomer_Click);
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Visible = false;
            __ctrl.ID = "btnSelectCustomer";
            __ctrl.CssClass = "btn";
            ((System.Web.UI.IAttributeAccessor) (__ctrl)).SetAttribute("style", "vertical-align:top;");
            __ctrl.CausesValidation = false;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Button __BuildControlbtnCancelSearch() {
            System.Web.UI.WebControls.Button __ctrl;
            this.btnCancelSearch = __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.Click += new System.EventHandler(this.btnCancelSearch_Click);
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.Visible = false;
            __ctrl.ID = "btnCancelSearch";
            __ctrl.CssClass = "btn";
            ((System.Web.UI.IAttributeAccessor) (__ctrl)).SetAttribute("style", "vertical-align:top;");
            __ctrl.CausesValidation = false;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.ListBox __BuildControllbDistributionList() {
            System.Web.UI.WebControls.ListBox __ctrl;
            this.lbDistributionList = __ctrl = new System.Web.UI.WebControls.ListBox();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lbDistributionList";
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("255px", System.Globalization.CultureInfo.InvariantCulture);
            __ctrl.CausesValidation = false;
            __ctrl.SelectionMode = System.Web.UI.WebControls.ListSelectionMode.Multiple;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveEmails() {
            System.Web.UI.WebControls.Button __ctrl;
            this.btnRemoveEmails = __ctrl = new System.Web.UI.WebControls.Button();
            __ctrl.Click += new System.EventHandler(this.btnRemoveEmails_Click);
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnRemoveEmails";
            __ctrl.CssClass = "btn";
            __ctrl.CausesValidation = false;
            return __ctrl;
        }
    }
}
