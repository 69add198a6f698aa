#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// administration__usermanagement_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class administration__usermanagement_aspx {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlupGroupSelectTemplate(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = (System.Web.UI.IParserAccessor)(__ctrl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            __parser.AddParsedSubObject(this.__BuildControlLabel14());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            __parser.AddParsedSubObject(this.__BuildControlddlGroupSelect());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                <br />\r\n\r\n                                "));
            __parser.AddParsedSubObject(this.__BuildControllblNoUsers());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                            "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupGroupSelect() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upGroupSelect = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlupGroupSelectTemplate));
            @__ctrl.ID = "upGroupSelect";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSaveAssignment() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.ApplyStyleSheetSkin(this);
            this.btnSaveAssignment = @__ctrl;
            @__ctrl.ID = "btnSaveAssignment";
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_SelfService_Save"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnSaveAssignment_OnClick);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnClearChanges() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.ApplyStyleSheetSkin(this);
            this.btnClearChanges = @__ctrl;
            @__ctrl.ID = "btnClearChanges";
            @__ctrl.CssClass = "btn btn-danger";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ResetText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnClearChanges_OnClick);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblConfirm() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            this.lblConfirm = @__ctrl;
            @__ctrl.ID = "lblConfirm";
            @__ctrl.Text = "";
            @__ctrl.ForeColor = System.Drawing.Color.Green;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlpanelActions() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            this.panelActions = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "panelActions";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            __parser.AddParsedSubObject(this.__BuildControlbtnSaveAssignment());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            __parser.AddParsedSubObject(this.__BuildControlbtnClearChanges());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            __parser.AddParsedSubObject(this.__BuildControllblConfirm());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                        "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlupActionsTemplate(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            __parser.AddParsedSubObject(this.__BuildControlpanelActions());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupActions() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upActions = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlupActionsTemplate));
            @__ctrl.ID = "upActions";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblUserAccess() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.lblUserAccess = @__ctrl;
            @__ctrl.ID = "lblUserAccess";
            @__ctrl.Font.Bold = true;
            @__ctrl.Visible = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "UserAccessText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlgrdAccessAssignment() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.grdAccessAssignment = @__ctrl;
            @__ctrl.ID = "grdAccessAssignment";
            @__ctrl.HeaderStyle.CssClass = "GridviewScrollHeader";
            @__ctrl.RowStyle.CssClass = "GridviewScrollItem";
            @__ctrl.AutoGenerateColumns = true;
            @__ctrl.AllowPaging = false;
            @__ctrl.AllowSorting = false;
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdAccessAssignment_OnRowDataBound);
            @__ctrl.DataBound += new System.EventHandler(this.grdAccessAssignment_OnDataBound);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblUserLocationAccess() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.lblUserLocationAccess = @__ctrl;
            @__ctrl.ID = "lblUserLocationAccess";
            @__ctrl.Font.Bold = true;
            @__ctrl.Visible = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "UserAccessLocationText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlgrdAccessLocation() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.grdAccessLocation = @__ctrl;
            @__ctrl.ID = "grdAccessLocation";
            @__ctrl.HeaderStyle.CssClass = "GridviewScrollHeader";
            @__ctrl.RowStyle.CssClass = "GridviewScrollItem";
            @__ctrl.AutoGenerateColumns = true;
            @__ctrl.AllowPaging = false;
            @__ctrl.AllowSorting = false;
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdAccessLocation_OnRowDataBound);
            @__ctrl.DataBound += new System.EventHandler(this.grdAccessLocation_OnDataBound);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAutoTicketingRules() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.lblAutoTicketingRules = @__ctrl;
            @__ctrl.ID = "lblAutoTicketingRules";
            @__ctrl.Font.Bold = true;
            @__ctrl.Visible = false;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AutoTicketingRulesText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlgrdAutoTicketing() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.grdAutoTicketing = @__ctrl;
            @__ctrl.ID = "grdAutoTicketing";
            @__ctrl.HeaderStyle.CssClass = "GridviewScrollHeader";
            @__ctrl.RowStyle.CssClass = "GridviewScrollItem";
            @__ctrl.AutoGenerateColumns = true;
            @__ctrl.AllowPaging = false;
            @__ctrl.AllowSorting = false;
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdAutoTicketing_OnRowDataBound);
            @__ctrl.DataBound += new System.EventHandler(this.grdAutoTicketing_OnDataBound);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnSaveConfirm() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            this.hdnSaveConfirm = @__ctrl;
            @__ctrl.ID = "hdnSaveConfirm";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlupAccessAssignmentTemplate(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        "));
            __parser.AddParsedSubObject(this.__BuildControllblUserAccess());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <div id=\"top\" class=\"gridContainer\">\r\n                            "));
            __parser.AddParsedSubObject(this.__BuildControlgrdAccessAssignment());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                        "));
            __parser.AddParsedSubObject(this.__BuildControllblUserLocationAccess());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <div id=\"middle\" class=\"gridContainer\">\r\n                            "));
            __parser.AddParsedSubObject(this.__BuildControlgrdAccessLocation());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                        "));
            __parser.AddParsedSubObject(this.__BuildControllblAutoTicketingRules());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <div id=\"bottom\" class=\"gridContainer2\">\r\n                            "));
            __parser.AddParsedSubObject(this.__BuildControlgrdAutoTicketing());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                        "));
            __parser.AddParsedSubObject(this.__BuildControlhdnSaveConfirm());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupAccessAssignment() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upAccessAssignment = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlupAccessAssignmentTemplate));
            @__ctrl.ID = "upAccessAssignment";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnLoggedInUsers() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            this.hdnLoggedInUsers = @__ctrl;
            @__ctrl.ID = "hdnLoggedInUsers";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlupLoggedInUsersTemplate(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            __parser.AddParsedSubObject(this.__BuildControlhdnLoggedInUsers());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupLoggedInUsers() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upLoggedInUsers = @__ctrl;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlupLoggedInUsersTemplate));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upLoggedInUsers";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral1() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal1 = @__ctrl;
            @__ctrl.ID = "Literal1";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AddGroupText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlGroupNameLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "UserManagementGroupName"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator __BuildControlvalidateGroupName() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.validateGroupName = @__ctrl;
            @__ctrl.ID = "validateGroupName";
            @__ctrl.ValidateEmptyText = true;
            @__ctrl.ControlToValidate = "txtGroupName";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ValidationGroup = "validateAddNewGroup";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ErrorMessage = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "UserManagementErrorGroupExists"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.validateGroupName_OnServerValidate);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlGroupNameValidatorTemplate(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            __parser.AddParsedSubObject(this.__BuildControlvalidateGroupName());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlGroupNameValidatorPanel() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlGroupNameValidatorTemplate));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Always;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.ApplyStyleSheetSkin(this);
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Font.Bold = true;
            @__ctrl.ErrorMessage = "*Required";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ControlToValidate = "txtGroupName";
            @__ctrl.ValidationGroup = "validateAddNewGroup";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtGroupName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            this.txtGroupName = @__ctrl;
            @__ctrl.ID = "txtGroupName";
            @__ctrl.CssClass = "form-control";
            @__ctrl.MaxLength = 20;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlDescriptionLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "DescriptionText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtGroupDescription() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.ApplyStyleSheetSkin(this);
            this.txtGroupDescription = @__ctrl;
            @__ctrl.ID = "txtGroupDescription";
            @__ctrl.MaxLength = 100;
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlFeaturesLabel() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "UserManagementFeaturesLabel"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBoxList __BuildControlfeatureList() {
            System.Web.UI.WebControls.CheckBoxList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBoxList();
            @__ctrl.ApplyStyleSheetSkin(this);
            this.featureList = @__ctrl;
            @__ctrl.ID = "featureList";
            @__ctrl.DataSourceID = "SMFeatures";
            @__ctrl.CssClass = "checkbox cbFeatureList";
            @__ctrl.DataTextField = "Feature_Name";
            @__ctrl.DataValueField = "PK_Feature";
            @__ctrl.DataBound += new System.EventHandler(this.featureList_OnDataBound);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSMFeatures() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SMFeatures = @__ctrl;
            @__ctrl.ID = "SMFeatures";
            @__ctrl.SelectCommand = "SELECT [PK_Feature], [Feature_Name] FROM [SMFeatures] WHERE [Show_In_Menu] = 1 or PK" +
                "_Feature = 5 ORDER BY [Feature_Name]";
            @__ctrl.ConnectionString = global::System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAddNewGroup() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.btnAddNewGroup = @__ctrl;
            @__ctrl.ID = "btnAddNewGroup";
            @__ctrl.CssClass = "btn btn-default";
            @__ctrl.ValidationGroup = "validateAddNewGroup";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SaveText"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnAddNewGroup_OnClick);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlmodalGroupUpdatePanelTemplate(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            __parser.AddParsedSubObject(this.__BuildControlbtnAddNewGroup());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlmodalGroupUpdatePanel() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlmodalGroupUpdatePanelTemplate));
            @__ctrl.ID = "modalGroupUpdatePanel";
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.modalGroupUpdatePanel = @__ctrl;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCancelGroup() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            @__ctrl.ApplyStyleSheetSkin(this);
            this.btnCancelGroup = @__ctrl;
            @__ctrl.ID = "btnCancelGroup";
            @__ctrl.CssClass = "btn";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-dismiss", "modal");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("aria-label", "Cancel");
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnLabelCancel"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlgroupPanel() {
            System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            @__ctrl.ApplyStyleSheetSkin(this);
            this.groupPanel = @__ctrl;
            @__ctrl.ID = "groupPanel";
            @__ctrl.CssClass = "modal";
            @__ctrl.DefaultButton = "btnAddNewGroup";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div class=\"modal-dialog\">\r\n            <div class=\"modal-content\">\r\n                <div class=\"modal-header\">\r\n                    <h4 class=\"modal-title\">"));
            __parser.AddParsedSubObject(this.__BuildControlLiteral1());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h4>\r\n                </div>\r\n                <div class=\"modal-body\">\r\n                    \r\n                    <div class=\"form-group\">\r\n                        "));
            __parser.AddParsedSubObject(this.__BuildControlGroupNameLabel());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            __parser.AddParsedSubObject(this.__BuildControlGroupNameValidatorPanel());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            __parser.AddParsedSubObject(this.__BuildControlRequiredFieldValidator1());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            __parser.AddParsedSubObject(this.__BuildControltxtGroupName());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div class=\"form-group\">\r\n                        "));
            __parser.AddParsedSubObject(this.__BuildControlDescriptionLabel());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            __parser.AddParsedSubObject(this.__BuildControltxtGroupDescription());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div class=\"form-group\">\r\n                        "));
            __parser.AddParsedSubObject(this.__BuildControlFeaturesLabel());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            __parser.AddParsedSubObject(this.__BuildControlfeatureList());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            __parser.AddParsedSubObject(this.__BuildControlSMFeatures());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n\r\n                </div>\r\n                <div class=\"modal-footer\">\r\n\r\n                    <div class=\"form-inline\">\r\n                        <div class=\"form-group\">\r\n                            "));
            __parser.AddParsedSubObject(this.__BuildControlmodalGroupUpdatePanel());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                        <div class=\"form-group\">\r\n                            "));
            __parser.AddParsedSubObject(this.__BuildControlbtnCancelGroup());
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                    </div>\r\n               </div>\r\n            </div>\r\n        </div>\r\n\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral2() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal2 = @__ctrl;
            @__ctrl.ID = "Literal2";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AddNewUserText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control199() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "UserManagementUserName"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtUserName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            this.txtUserName = @__ctrl;
            @__ctrl.ID = "txtUserName";
            @__ctrl.MaxLength = 50;
            @__ctrl.EnableViewState = false;
            @__ctrl.CssClass = "form-control";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControl__control201() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ValidationGroup = "validateAddNewUser";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "*Required";
            @__ctrl.ControlToValidate = "txtUserName";
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
