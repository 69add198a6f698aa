using System;

namespace ASP {
    
    
    /// <summary>
    /// ticketing_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class ticketing_aspx : global::Ticketing, System.Web.IHttpHandler {
        
        private global::System.Web.UI.WebControls.CompareValidator __BuildControlCompareValidator1() {
                System.Web.UI.WebControls.CompareValidator @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.CompareValidator();
                this.CompareValidator1 = @__ctrl;
                @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "CompareValidator1";
            @__ctrl.ControlToValidate = "ddlTicket_EventType";
            @__ctrl.ValueToCompare = "0";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.String;
            @__ctrl.Operator = System.Web.UI.WebControls.ValidationCompareOperator.NotEqual;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.None;
            @__ctrl.ValidationGroup = "TicketPopup";
            @__ctrl.ErrorMessage = Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventTypeRequiredText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private void __BuildControl__control97(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        <div class=\"form-group\">\r\n                                                                        "));
            
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.__BuildControlddlTicket_EventType();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        "));
            
            System.Web.UI.WebControls.CompareValidator @__ctrl2;
            @__ctrl2 = this.__BuildControlCompareValidator1();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    </div>\r\n                                                                            "));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupNewEvent() {
                System.Web.UI.UpdatePanel @__ctrl;
                @__ctrl = new System.Web.UI.UpdatePanel();
                this.upNewEvent = @__ctrl;
                @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control97));
                @__ctrl.ID = "upNewEvent";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.RenderMode = System.Web.UI.UpdatePanelRenderMode.Inline;
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control102() {
                System.Web.UI.WebControls.ListItem @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "---------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        private void __BuildControl__control101(System.Web.UI.WebControls.ListItemCollection __ctrl) {

                
                System.Web.UI.WebControls.ListItem @__ctrl1;
                @__ctrl1 = this.__BuildControl__control102();
                __ctrl.Add(@__ctrl1);
        }
        
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlTicketEventArea() {
                System.Web.UI.WebControls.DropDownList @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.DropDownList();
                this.ddlTicketEventArea = @__ctrl;
                @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "ddlTicketEventArea";
            @__ctrl.CssClass = "form-control input-sm";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control101(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlTicketEventArea_OnSelectedIndexChanged);
            return @__ctrl;
        }
        
        private void __BuildControl__control100(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        <div class=\"form-group\">\r\n                                                        "));
            
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.__BuildControlddlTicketEventArea();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </div>\r\n                                                    "));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupEventArea() {
                System.Web.UI.UpdatePanel @__ctrl;
                @__ctrl = new System.Web.UI.UpdatePanel();
                this.upEventArea = @__ctrl;
                @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control100));
                @__ctrl.ID = "upEventArea";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control105() {
                System.Web.UI.WebControls.ListItem @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "---------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        private void __BuildControl__control104(System.Web.UI.WebControls.ListItemCollection __ctrl) {

                
                System.Web.UI.WebControls.ListItem @__ctrl1;
                @__ctrl1 = this.__BuildControl__control105();
                __ctrl.Add(@__ctrl1);
        }
        
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlTicketEventDefinition() {
                System.Web.UI.WebControls.DropDownList @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.DropDownList();
                this.ddlTicketEventDefinition = @__ctrl;
                @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "ddlTicketEventDefinition";
            @__ctrl.CssClass = "form-control input-sm";
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control104(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlTicketEventDefinition_OnSelectedIndexChanged);
            return @__ctrl;
        }
        
        private void __BuildControl__control103(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        <div class=\"form-group\">\r\n                                                        "));
            
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.__BuildControlddlTicketEventDefinition();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </div>\r\n                                                    "));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupEventDefinition() {
                System.Web.UI.UpdatePanel @__ctrl;
                @__ctrl = new System.Web.UI.UpdatePanel();
                this.upEventDefinition = @__ctrl;
                @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control103));
                @__ctrl.ID = "upEventDefinition";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.PlaceHolder __BuildControlplChecklist() {
                System.Web.UI.WebControls.PlaceHolder @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
                this.plChecklist = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ID = "plChecklist";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnChecklistData() {
                System.Web.UI.WebControls.HiddenField @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.HiddenField();
                this.hdnChecklistData = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ID = "hdnChecklistData";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnChecklistID() {
                System.Web.UI.WebControls.HiddenField @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.HiddenField();
                this.hdnChecklistID = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ID = "hdnChecklistID";
            return @__ctrl;
        }
        
        private void __BuildControl__control106(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                "));
            
            System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            @__ctrl1 = this.__BuildControlplChecklist();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl2 = this.__BuildControlhdnChecklistData();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            System.Web.UI.WebControls.HiddenField @__ctrl3;
            @__ctrl3 = this.__BuildControlhdnChecklistID();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                            "));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupEventChecklist() {
                System.Web.UI.UpdatePanel @__ctrl;
                @__ctrl = new System.Web.UI.UpdatePanel();
                this.upEventChecklist = @__ctrl;
                @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control106));
                @__ctrl.ID = "upEventChecklist";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel12() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                this.Label12 = @__ctrl;
                @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "Label12";
                @__ctrl.Font.Bold = true;
            @__ctrl.AssociatedControlID = "txtTicket_Summary";
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingSummaryColumnHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator2() {
                System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
                this.RequiredFieldValidator2 = @__ctrl;
                @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "RequiredFieldValidator2";
            @__ctrl.ValidationGroup = "TicketPopup";
            @__ctrl.ControlToValidate = "txtTicket_Summary";
            @__ctrl.Text = "*";
            @__ctrl.ErrorMessage = Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingErrorMissingDescription"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTicket_Summary() {
                System.Web.UI.WebControls.TextBox @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.TextBox();
                this.txtTicket_Summary = @__ctrl;
                @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
                @__ctrl.ID = "txtTicket_Summary";
            @__ctrl.CssClass = " form-control noprint";
            @__ctrl.Rows = 4;
            return @__ctrl;
        }
        
        private void __BuildControl__control107(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxtTicket_Summary();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupTicketSummary() {
                System.Web.UI.UpdatePanel @__ctrl;
                @__ctrl = new System.Web.UI.UpdatePanel();
                this.upTicketSummary = @__ctrl;
                @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control107));
                @__ctrl.ID = "upTicketSummary";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel37() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                this.Label37 = @__ctrl;
                @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "Label37";
                @__ctrl.Font.Bold = true;
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingEstCompletionDate"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnEST() {
                System.Web.UI.WebControls.HiddenField @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.HiddenField();
                this.hdnEST = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ID = "hdnEST";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTicket_EstCompletionDate() {
                System.Web.UI.WebControls.TextBox @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.TextBox();
                this.txtTicket_EstCompletionDate = @__ctrl;
                @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "txtTicket_EstCompletionDate";
            @__ctrl.Enabled = false;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            @__ctrl.CssClass = "text-black";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Image __BuildControlDateImg() {
                System.Web.UI.WebControls.Image @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Image();
                this.DateImg = @__ctrl;
                @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ImageUrl = "images/icons/cal_icon.gif";
                @__ctrl.ID = "DateImg";
            @__ctrl.CssClass = "dateImgClass";
            return @__ctrl;
        }
        
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtenderTicket() {
                AjaxControlToolkit.CalendarExtender @__ctrl;
                @__ctrl = new AjaxControlToolkit.CalendarExtender();
                this.CalendarExtenderTicket = @__ctrl;
                @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Format = "yyyy-MMM-dd HH:mm:ss";
            @__ctrl.PopupPosition = AjaxControlToolkit.CalendarPosition.TopLeft;
            @__ctrl.Animated = true;
                @__ctrl.ID = "CalendarExtenderTicket";
                @__ctrl.TargetControlID = "txtTicket_EstCompletionDate";
            @__ctrl.PopupButtonID = "DateImg";
            @__ctrl.OnClientDateSelectionChanged = "dateSelectionChanged";
            return @__ctrl;
        }
        
        private void __BuildControl__control108(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            System.Web.UI.WebControls.HiddenField @__ctrl1;
            @__ctrl1 = this.__BuildControlhdnEST();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtTicket_EstCompletionDate();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            System.Web.UI.WebControls.Image @__ctrl3;
            @__ctrl3 = this.__BuildControlDateImg();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            
            AjaxControlToolkit.CalendarExtender @__ctrl4;
            @__ctrl4 = this.__BuildControlCalendarExtenderTicket();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        private global::System.Web.UI.AsyncPostBackTrigger __BuildControl__control110() {
                System.Web.UI.AsyncPostBackTrigger @__ctrl;
                @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "ddlTicket_EventType";
            return @__ctrl;
        }
        
        private void __BuildControl__control109(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {

                
                System.Web.UI.AsyncPostBackTrigger @__ctrl1;
                @__ctrl1 = this.__BuildControl__control110();
                __ctrl.Add(@__ctrl1);
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlUpdatePanel5() {
                System.Web.UI.UpdatePanel @__ctrl;
                @__ctrl = new System.Web.UI.UpdatePanel();
                this.UpdatePanel5 = @__ctrl;
                @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control108));
                @__ctrl.ID = "UpdatePanel5";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.RenderMode = System.Web.UI.UpdatePanelRenderMode.Inline;
            this.__BuildControl__control109(@__ctrl.Triggers);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel69() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                this.Label69 = @__ctrl;
                @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "Label69";
                @__ctrl.Font.Bold = true;
            @__ctrl.Text = "Priority";
            @__ctrl.AssociatedControlID = "ddlTicket_Priority";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control113() {
                System.Web.UI.WebControls.ListItem @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "1";
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "PriorityLow"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control114() {
                System.Web.UI.WebControls.ListItem @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "5";
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "PriorityMedium"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control115() {
                System.Web.UI.WebControls.ListItem @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "9";
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "PriorityHigh"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private void __BuildControl__control112(System.Web.UI.WebControls.ListItemCollection __ctrl) {

                
                System.Web.UI.WebControls.ListItem @__ctrl1;
                @__ctrl1 = this.__BuildControl__control113();
                __ctrl.Add(@__ctrl1);

                
                System.Web.UI.WebControls.ListItem @__ctrl2;
                @__ctrl2 = this.__BuildControl__control114();
                __ctrl.Add(@__ctrl2);

                
                System.Web.UI.WebControls.ListItem @__ctrl3;
                @__ctrl3 = this.__BuildControl__control115();
                __ctrl.Add(@__ctrl3);
        }
        
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlTicket_Priority() {
                System.Web.UI.WebControls.DropDownList @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.DropDownList();
                this.ddlTicket_Priority = @__ctrl;
                @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "ddlTicket_Priority";
            @__ctrl.CssClass = "text-black";
            this.__BuildControl__control112(@__ctrl.Items);
            return @__ctrl;
        }
        
        private void __BuildControl__control111(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        <div class=\"form-group\">\r\n                                                    "));
            
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControlLabel69();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            
            System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControlddlTicket_Priority();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            \r\n                                                        </div>\r\n                                                    "));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupTicketPriority() {
                System.Web.UI.UpdatePanel @__ctrl;
                @__ctrl = new System.Web.UI.UpdatePanel();
                this.upTicketPriority = @__ctrl;
                @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control111));
                @__ctrl.ID = "upTicketPriority";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControl__control116() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.Font.Bold = true;
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "StatusText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Literal __BuildControllitTicketStatus() {
                System.Web.UI.WebControls.Literal @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Literal();
                this.litTicketStatus = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ID = "litTicketStatus";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.PlaceHolder __BuildControlplCustomControls() {
                System.Web.UI.WebControls.PlaceHolder @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
                this.plCustomControls = @__ctrl;
                @__ctrl.TemplateControl = this;
                @__ctrl.ID = "plCustomControls";
            return @__ctrl;
        }
        
        private void __BuildControl__control117(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                    "));
            
            System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            @__ctrl1 = this.__BuildControlplCustomControls();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                "));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupCustomFields() {
                System.Web.UI.UpdatePanel @__ctrl;
                @__ctrl = new System.Web.UI.UpdatePanel();
                this.upCustomFields = @__ctrl;
                @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control117));
                @__ctrl.ID = "upCustomFields";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControl__control118() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "detailheader";
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "TechnicianText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllblUsersAssigned() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                this.lblUsersAssigned = @__ctrl;
                @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "lblUsersAssigned";
            @__ctrl.CssClass = "visible-sm";
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControlLabel5() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                this.Label5 = @__ctrl;
                @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "Label5";
                @__ctrl.Font.Bold = true;
            @__ctrl.AssociatedControlID = "lbTicket_Users";
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingUsersAssignedToTicket"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator1() {
                System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
                this.RequiredFieldValidator1 = @__ctrl;
                @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.ValidationGroup = "TicketPopup";
            @__ctrl.ControlToValidate = "lbTicket_Users";
            @__ctrl.Text = "*";
            @__ctrl.ErrorMessage = Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingErrorMissingUser"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private global::System.Web.UI.WebControls.Label __BuildControllblAssignedTechs() {
                System.Web.UI.WebControls.Label @__ctrl;
                @__ctrl = new System.Web.UI.WebControls.Label();
                this.lblAssignedTechs = @__ctrl;
                @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
                @__ctrl.ID = "lblAssignedTechs";
            @__ctrl.CssClass = "techstring";
            return @__ctrl;
        }
        
        private void __BuildControl__control119(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblAssignedTechs();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        }
        
        private global::System.Web.UI.UpdatePanel __BuildControlupAssignedTechsLabel() {
                System.Web.UI.UpdatePanel @__ctrl;
                @__ctrl = new System.Web.UI.UpdatePanel();
                this.upAssignedTechsLabel = @__ctrl;
                @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control119));
                @__ctrl.ID = "upAssignedTechsLabel";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
    }
}
