namespace ASP {
    using System;
    
    
    public partial class assetmgmt_aspx : global::AssetMgmt, System.Web.IHttpHandler {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.ConfirmButtonExtender __BuildControlConfirmButtonExtender8() {
            global::AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.ConfirmButtonExtender();
            this.ConfirmButtonExtender8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ConfirmButtonExtender8";
            @__ctrl.TargetControlID = "btnRemoveFunction";
            @__ctrl.ConfirmText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementNewDataEntryConfirmRemove"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel34() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label34 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label34";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SelfService_1_RoomNumber"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control285() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "-1";
            @__ctrl.Selected = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control284(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control285();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlAssetRoomNumber() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlAssetRoomNumber = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlAssetRoomNumber";
            @__ctrl.DataSourceID = "SqlDS_ddlAssetRoomNumber";
            @__ctrl.DataTextField = "RoomNumber";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(181, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control284(@__ctrl.Items);
            @__ctrl.DataBound += new System.EventHandler(this.ddlAssetRoomNumber_OnDataBound);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlAssetField_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter __BuildControl__control287() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Site_ID";
            @__ctrl.ConvertEmptyStringToNull = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control286(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            global::System.Web.UI.WebControls.Parameter @__ctrl2;
            @__ctrl2 = this.__BuildControl__control287();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDS_ddlAssetRoomNumber() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDS_ddlAssetRoomNumber = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDS_ddlAssetRoomNumber";
            @__ctrl.CancelSelectOnNullParameter = false;
            @__ctrl.SelectCommand = "SELECT DISTINCT [RoomNumber], [RoomNumber_ID] FROM [AssetRoomNumber] ORDER BY [Roo" +
                "mNumber] ASC";
            this.__BuildControl__control286(@__ctrl.SelectParameters);
            @__ctrl.ConnectionString = global::System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnAddRoomNumber() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnAddRoomNumber = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAddRoomNumber";
            @__ctrl.CssClass = "btn";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(88, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnAddLabel"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnAddField_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnRemoveRoomNumber() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnRemoveRoomNumber = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnRemoveRoomNumber";
            @__ctrl.CssClass = "btn";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(88, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnRemoveLabel"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnRemoveCustomField_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.ConfirmButtonExtender __BuildControlConfirmButtonExtender9() {
            global::AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.ConfirmButtonExtender();
            this.ConfirmButtonExtender9 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ConfirmButtonExtender9";
            @__ctrl.TargetControlID = "btnRemoveRoomNumber";
            @__ctrl.ConfirmText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementNewDataEntryConfirmRemove"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel35() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label35 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label35";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementStatusLbl"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control289() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "-1";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control288(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control289();
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlAssetStatus() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlAssetStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlAssetStatus";
            @__ctrl.DataSourceID = "SqlDS_ddlAssetStatus";
            @__ctrl.DataTextField = "Status";
            @__ctrl.DataValueField = "Status_ID";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(181, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control288(@__ctrl.Items);
            @__ctrl.DataBound += new System.EventHandler(this.ddlAssetStatus_DataBound);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlAssetField_SelectedIndexChanged);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDS_ddlAssetStatus() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            this.SqlDS_ddlAssetStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.SelectCommand = "SELECT DISTINCT [Status], [Status_ID] FROM [AssetStatus] ORDER BY [Status] ASC";
            @__ctrl.ID = "SqlDS_ddlAssetStatus";
            @__ctrl.ConnectionString = global::System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnAddStatus() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnAddStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnAddStatus";
            @__ctrl.CssClass = "btn";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(88, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnAddLabel"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnAddField_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnRemoveStatus() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnRemoveStatus = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnRemoveStatus";
            @__ctrl.CssClass = "btn";
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(88, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnRemoveLabel"), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnRemoveCustomField_Click);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.ConfirmButtonExtender __BuildControlConfirmButtonExtender10() {
            global::AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.ConfirmButtonExtender();
            this.ConfirmButtonExtender10 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ConfirmButtonExtender10";
            @__ctrl.TargetControlID = "btnRemoveStatus";
            @__ctrl.ConfirmText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementNewDataEntryConfirmRemove"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel36() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label36 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label36";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "GeolocationText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlgeoZoom1() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.geoZoom1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "geoZoom1";
            @__ctrl.Target = "_blank";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlgeoZoom2() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.geoZoom2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "geoZoom2";
            @__ctrl.Target = "_blank";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlgeoZoom3() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.geoZoom3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "geoZoom3";
            @__ctrl.Target = "_blank";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel37() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.Label37 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label37";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDeviceURL"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblhttp() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblhttp = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblhttp";
            @__ctrl.Text = "http://";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtDeviceURL() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtDeviceURL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtDeviceURL";
            @__ctrl.MaxLength = 128;
            @__ctrl.CssClass = "addEditFormField";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnLaunchDeviceURL() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            this.btnLaunchDeviceURL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnLaunchDeviceURL";
            @__ctrl.CssClass = "btn";
            @__ctrl.OnClientClick = "return launchDeviceURL();";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "LaunchText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder __BuildControlplCustomInfo() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            this.plCustomInfo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "plCustomInfo";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControlhdnfield() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.hdnfield = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hdnfield";
            @__ctrl.ValidationGroup = "CustomField";
            @__ctrl.Text = "{}";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator1() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.ValidationGroup = "CustomField";
            @__ctrl.ControlToValidate = "hdnfield";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control290(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                    "));
            
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl3 = this.__BuildControlplCustomInfo();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    <div class=\"hide\">\r\n                                                        <!-- for page_clientvalidate to render -->\r\n                                                        "));
            
            global::System.Web.UI.WebControls.TextBox @__ctrl4 = this.__BuildControlhdnfield();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl5 = this.__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                    \r\n                                                "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel __BuildControlupCustomFields() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            this.upCustomFields = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.__BuildControl__control290));
            @__ctrl.ID = "upCustomFields";
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
    }
}
