namespace ASP {
    using System;
    
    
    public partial class administration__helpdesk_aspx {
        private System.Web.UI.WebControls.Label __BuildControllblChildTemplateEventArea() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblChildTemplateEventArea = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblChildTemplateEventArea";
            @__ctrl.Text = "Area";
            @__ctrl.CssClass = "pull-right";
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control99() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");


            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblChildTemplateEventArea();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label __BuildControllblChildTemplateEventDefinition() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblChildTemplateEventDefinition = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblChildTemplateEventDefinition";
            @__ctrl.Text = "Definition";
            @__ctrl.CssClass = "pull-right";
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control100() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");


            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblChildTemplateEventDefinition();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label __BuildControllblChildTemplateSummary() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblChildTemplateSummary = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblChildTemplateSummary";
            @__ctrl.CssClass = "pull-right";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingSummaryColumnHeading"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control101() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");


            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblChildTemplateSummary();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control102() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("th");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;"));
            return @__ctrl;
        }
        
        private void __BuildControl__control95(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {


            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control96();
            @__ctrl.Add(__ctrl1);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control97();
            @__ctrl.Add(__ctrl2);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control98();
            @__ctrl.Add(__ctrl3);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control99();
            @__ctrl.Add(__ctrl4);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control100();
            @__ctrl.Add(__ctrl5);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control101();
            @__ctrl.Add(__ctrl6);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
            __ctrl7 = this.__BuildControl__control102();
            @__ctrl.Add(__ctrl7);
        }

        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlchildtemplateheader() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.childtemplateheader = @__ctrl;

            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "childTemplateHeader hideChildHeader");
            @__ctrl.ID = "childtemplateheader";
            this.__BuildControl__control95(@__ctrl.Cells);
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control104() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("1"));
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveChildTemplate1() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveChildTemplate1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "removeChildTemplateRow";
            @__ctrl.ID = "btnRemoveChildTemplate1";
            @__ctrl.Text = " - ";
            @__ctrl.OnClientClick = "return removeChildRow(1);";
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control105() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");


            System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControlbtnRemoveChildTemplate1();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventType1() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventType1 = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventType1";
            @__ctrl.CssClass = "form-control ddleventtype";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventType1_SelectedIndexChanged);
            return @__ctrl;
        }
        
        private void __BuildControl__control107(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

        System.Web.UI.WebControls.DropDownList __ctrl1;
        __ctrl1 = this.__BuildControlddlChildTemplate_EventType1();
        __parser.AddParsedSubObject(__ctrl1);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        private System.Web.UI.UpdatePanel __BuildControlupEventType1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upEventType1 = @__ctrl;

            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control107));
            @__ctrl.ID = "upEventType1";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control106() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));


            System.Web.UI.UpdatePanel __ctrl1;
            __ctrl1 = this.__BuildControlupEventType1();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control111() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();

            @__ctrl.Text = "------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        private void __BuildControl__control110(System.Web.UI.WebControls.ListItemCollection __ctrl) {


            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control111();
            @__ctrl.Add(__ctrl1);
        }
        
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventArea1() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventArea1 = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventArea1";
            @__ctrl.CssClass = "form-control";
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control110(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventArea1_SelectedIndexChanged);
            return @__ctrl;
        }
        
        private void __BuildControl__control109(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

        System.Web.UI.WebControls.DropDownList __ctrl1;
        __ctrl1 = this.__BuildControlddlChildTemplate_EventArea1();
        __parser.AddParsedSubObject(__ctrl1);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        private System.Web.UI.UpdatePanel __BuildControlupEventArea1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upEventArea1 = @__ctrl;

            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control109));
            @__ctrl.ID = "upEventArea1";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control108() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));


            System.Web.UI.UpdatePanel __ctrl1;
            __ctrl1 = this.__BuildControlupEventArea1();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                                                        \r\n                                        "));

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control115() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();

            @__ctrl.Text = "------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        private void __BuildControl__control114(System.Web.UI.WebControls.ListItemCollection __ctrl) {


            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control115();
            @__ctrl.Add(__ctrl1);
        }
        
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventDefinition1() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventDefinition1 = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventDefinition1";
            @__ctrl.CssClass = "form-control";
            this.__BuildControl__control114(@__ctrl.Items);
            return @__ctrl;
        }
        
        private void __BuildControl__control113(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

        System.Web.UI.WebControls.DropDownList __ctrl1;
        __ctrl1 = this.__BuildControlddlChildTemplate_EventDefinition1();
        __parser.AddParsedSubObject(__ctrl1);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        private System.Web.UI.UpdatePanel __BuildControlupEventDefinition1() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upEventDefinition1 = @__ctrl;

            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control113));
            @__ctrl.ID = "upEventDefinition1";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control112() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));


            System.Web.UI.UpdatePanel __ctrl1;
            __ctrl1 = this.__BuildControlupEventDefinition1();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox __BuildControltxtChildTemplate_Summary1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtChildTemplate_Summary1 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtChildTemplate_Summary1";
            @__ctrl.CssClass = "form-control childsummary";
            @__ctrl.MaxLength = 200;
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control116() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");


            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtChildTemplate_Summary1();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label __BuildControlLabel36() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label36 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label36";
            @__ctrl.CssClass = "hideWarning";
            @__ctrl.Text = "*";
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control117() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");


            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel36();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            return @__ctrl;
        }
        
        private void __BuildControl__control103(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {


            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control104();
            @__ctrl.Add(__ctrl1);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control105();
            @__ctrl.Add(__ctrl2);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control106();
            @__ctrl.Add(__ctrl3);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control108();
            @__ctrl.Add(__ctrl4);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control112();
            @__ctrl.Add(__ctrl5);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control116();
            @__ctrl.Add(__ctrl6);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
            __ctrl7 = this.__BuildControl__control117();
            @__ctrl.Add(__ctrl7);
        }

        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControlchildtemplaterow1() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.childtemplaterow1 = @__ctrl;

            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hdnchildTemplateRow");
            @__ctrl.ID = "childtemplaterow1";
            this.__BuildControl__control103(@__ctrl.Cells);
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control119() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("2"));
            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveChildTemplate2() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveChildTemplate2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.CssClass = "removeChildTemplateRow";
            @__ctrl.ID = "btnRemoveChildTemplate2";
            @__ctrl.Text = " - ";
            @__ctrl.OnClientClick = "return removeChildRow(2);";
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control120() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");


            System.Web.UI.WebControls.Button __ctrl1;
            __ctrl1 = this.__BuildControlbtnRemoveChildTemplate2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventType2() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventType2 = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventType2";
            @__ctrl.CssClass = "form-control ddleventtype";
            @__ctrl.AutoPostBack = true;
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventType2_SelectedIndexChanged);
            return @__ctrl;
        }
        
        private void __BuildControl__control122(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

        System.Web.UI.WebControls.DropDownList __ctrl1;
        __ctrl1 = this.__BuildControlddlChildTemplate_EventType2();
        __parser.AddParsedSubObject(__ctrl1);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        private System.Web.UI.UpdatePanel __BuildControlupEventType2() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upEventType2 = @__ctrl;

            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control122));
            @__ctrl.ID = "upEventType2";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control121() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));


            System.Web.UI.UpdatePanel __ctrl1;
            __ctrl1 = this.__BuildControlupEventType2();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control126() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();

            @__ctrl.Text = "------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        private void __BuildControl__control125(System.Web.UI.WebControls.ListItemCollection __ctrl) {


            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control126();
            @__ctrl.Add(__ctrl1);
        }
        
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventArea2() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventArea2 = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventArea2";
            @__ctrl.CssClass = "form-control";
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control125(@__ctrl.Items);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlChildTemplate_EventArea2_SelectedIndexChanged);
            return @__ctrl;
        }
        
        private void __BuildControl__control124(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

        System.Web.UI.WebControls.DropDownList __ctrl1;
        __ctrl1 = this.__BuildControlddlChildTemplate_EventArea2();
        __parser.AddParsedSubObject(__ctrl1);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        private System.Web.UI.UpdatePanel __BuildControlupEventArea2() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upEventArea2 = @__ctrl;

            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control124));
            @__ctrl.ID = "upEventArea2";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control123() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));


            System.Web.UI.UpdatePanel __ctrl1;
            __ctrl1 = this.__BuildControlupEventArea2();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.ListItem __BuildControl__control130() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();

            @__ctrl.Text = "------";
            @__ctrl.Value = "0";
            return @__ctrl;
        }
        
        private void __BuildControl__control129(System.Web.UI.WebControls.ListItemCollection __ctrl) {


            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.__BuildControl__control130();
            @__ctrl.Add(__ctrl1);
        }
        
        private System.Web.UI.WebControls.DropDownList __BuildControlddlChildTemplate_EventDefinition2() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlChildTemplate_EventDefinition2 = @__ctrl;

            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlChildTemplate_EventDefinition2";
            @__ctrl.CssClass = "form-control";
            this.__BuildControl__control129(@__ctrl.Items);
            return @__ctrl;
        }
        
        private void __BuildControl__control128(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));

        System.Web.UI.WebControls.DropDownList __ctrl1;
        __ctrl1 = this.__BuildControlddlChildTemplate_EventDefinition2();
        __parser.AddParsedSubObject(__ctrl1);

        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        private System.Web.UI.UpdatePanel __BuildControlupEventDefinition2() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upEventDefinition2 = @__ctrl;

            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control128));
            @__ctrl.ID = "upEventDefinition2";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control127() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));


            System.Web.UI.UpdatePanel __ctrl1;
            __ctrl1 = this.__BuildControlupEventDefinition2();
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.TextBox __BuildControltxtChildTemplate_Summary2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtChildTemplate_Summary2 = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtChildTemplate_Summary2";
            @__ctrl.CssClass = "form-control childsummary";
            @__ctrl.MaxLength = 200;
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control131() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");


            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtChildTemplate_Summary2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            return @__ctrl;
        }
        
        private System.Web.UI.WebControls.Label __BuildControlLabel37() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label37 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label37";
            @__ctrl.CssClass = "hideWarning";
            @__ctrl.Text = "*";
            return @__ctrl;
        }
        
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control132() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");


            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControlLabel37();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);

            return @__ctrl;
        }
        
        private void __BuildControl__control118(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {


            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control119();
            @__ctrl.Add(__ctrl1);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control120();
            @__ctrl.Add(__ctrl2);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl3;
            __ctrl3 = this.__BuildControl__control121();
            @__ctrl.Add(__ctrl3);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl4;
            __ctrl4 = this.__BuildControl__control123();
            @__ctrl.Add(__ctrl4);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl5;
            __ctrl5 = this.__BuildControl__control127();
            @__ctrl.Add(__ctrl5);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl6;
            __ctrl6 = this.__BuildControl__control131();
            @__ctrl.Add(__ctrl6);

            System.Web.UI.HtmlControls.HtmlTableCell __ctrl7;
            __ctrl7 = this.__BuildControl__control132();
            @__ctrl.Add(__ctrl7);
        }
    }
}
