using System;
using System.Diagnostics;
using System.Globalization;
using System.Net.Mail;
using System.Runtime.CompilerServices;
using System.Web;
using System.Web.Compilation;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace ASP
{
    public partial class assetmgmt_aspx : global::AssetMgmt, IHttpHandler
    {
        [DebuggerNonUserCode]
        private ConfirmButtonExtender __BuildControlConfirmButtonExtender16()
        {
            var target = new ConfirmButtonExtender();
            ConfirmButtonExtender16 = target;
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this);
            target.ID = "ConfirmButtonExtender16";
            target.TargetControlID = "btnRemoveDeprMethod";
            target.ConfirmText = Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementNewDataEntryConfirmRemove"), CultureInfo.CurrentCulture);
            return target;
        }

        [DebuggerNonUserCode]
        private Label __BuildControlLabel60()
        {
            var target = new Label();
            Label60 = target;
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this);
            target.ID = "Label60";
            target.AssociatedControlID = "txtAssetFinancialNotes";
            target.Font.Bold = true;
            target.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementFinancialNotesLbl"), CultureInfo.CurrentCulture);
            return target;
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControltxtAssetFinancialNotes()
        {
            var target = new TextBox();
            txtAssetFinancialNotes = target;
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this);
            target.ID = "txtAssetFinancialNotes";
            target.Width = new Unit(175.0, UnitType.Pixel);
            target.TextMode = TextBoxMode.MultiLine;
            target.Rows = 2;
            target.CssClass = "multilineNotes";
            return target;
        }

        [DebuggerNonUserCode]
        private Label __BuildControlLabel61()
        {
            var target = new Label();
            Label61 = target;
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this);
            target.ID = "Label61";
            target.AssociatedControlID = "txtAssetAnnualDepreciation";
            target.Font.Bold = true;
            target.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementAnnualDepreciationLbl"), CultureInfo.CurrentCulture);
            return target;
        }

        [DebuggerNonUserCode]
        private TextBox __BuildControltxtAssetAnnualDepreciation()
        {
            var target = new TextBox();
            txtAssetAnnualDepreciation = target;
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this);
            target.ID = "txtAssetAnnualDepreciation";
            target.Width = new Unit(175.0, UnitType.Pixel);
            ((IAttributeAccessor)target).SetAttribute("onblur", "trimTxtInput(this)");
            target.MaxLength = 16;
            target.CssClass = "addEditFormField";
            return target;
        }

        [DebuggerNonUserCode]
        private Label __BuildControlLabel62()
        {
            var target = new Label();
            Label62 = target;
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this);
            target.ID = "Label62";
            target.Font.Bold = true;
            target.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementFinancialGrantLbl"), CultureInfo.CurrentCulture);
            return target;
        }

        [DebuggerNonUserCode]
        private ListItem __BuildControl__control306()
        {
            return new ListItem { Value = "-1", 
                Text = Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), CultureInfo.CurrentCulture) };
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control305(ListItemCollection __ctrl)
        {
            var listItem1 = __BuildControl__control306();
            __ctrl.Add(listItem1);
        }

        [DebuggerNonUserCode]
        private DropDownList __BuildControlddlAssetFinancialGrant()
        {
            var target = new DropDownList();
            ddlAssetFinancialGrant = target;
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this);
            target.ID = "ddlAssetFinancialGrant";
            target.DataSourceID = "SqlDS_ddlAssetFinancialGrant";
            target.DataTextField = "FinancialGrant";
            target.DataValueField = "FinancialGrant_ID";
            target.Width = new Unit(181.0, UnitType.Pixel);
            target.AppendDataBoundItems = true;
            target.AutoPostBack = true;
            __BuildControl__control305(target.Items);
            target.DataBound += ddlAsset_OnDatabound;
            target.SelectedIndexChanged += ddlAssetField_SelectedIndexChanged;
            return target;
        }

        [DebuggerNonUserCode]
        private SqlDataSource __BuildControlSqlDS_ddlAssetFinancialGrant()
        {
            var target = new SqlDataSource();
            SqlDS_ddlAssetFinancialGrant = target;
            target.TemplateControl = this;
            target.SelectCommand = "SELECT DISTINCT [FinancialGrant], [FinancialGrant_ID] FROM [AssetFinancialGrant] ORDER BY [FinancialGrant] ASC";
            target.ID = "SqlDS_ddlAssetFinancialGrant";
            target.ConnectionString = Convert.ToString(ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), CultureInfo.CurrentCulture);
            return target;
        }

        [DebuggerNonUserCode]
        private Button __BuildControlbtnAddFinancialGrant()
        {
            var target = new Button();
            btnAddFinancialGrant = target;
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this);
            target.ID = "btnAddFinancialGrant";
            target.CssClass = "btn";
            target.Width = new Unit(88.0, UnitType.Pixel);
            target.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "BtnAddLabel"), CultureInfo.CurrentCulture);
            target.Click += btnAddField_Click;
            return target;
        }

        [DebuggerNonUserCode]
        private Button __BuildControlbtnRemoveFinancialGrant()
        {
            var target = new Button();
            btnRemoveFinancialGrant = target;
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this);
            target.ID = "btnRemoveFinancialGrant";
            target.CssClass = "btn";
            target.Width = new Unit(88.0, UnitType.Pixel);
            target.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "BtnRemoveLabel"), CultureInfo.CurrentCulture);
            target.Click += btnRemoveCustomField_Click;
            return target;
        }

        [DebuggerNonUserCode]
        private ConfirmButtonExtender __BuildControlConfirmButtonExtender17()
        {
            var target = new ConfirmButtonExtender();
            ConfirmButtonExtender17 = target;
            target.TemplateControl = this;
            target.ApplyStyleSheetSkin(this);
            target.ID = "ConfirmButtonExtender17";
            target.TargetControlID = "btnRemoveFinancialGrant";
            target.ConfirmText = Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementNewDataEntryConfirmRemove"), CultureInfo.CurrentCulture);
            return target;
        }

        [DebuggerNonUserCode]
        private PlaceHolder __BuildControlplCustomFinance()
        {
            var target = new PlaceHolder();
            plCustomFinance = target;
            target.TemplateControl = this;
            target.ID = "plCustomFinance";
            return target;
        }

        [DebuggerNonUserCode]
        private void __BuildControl__control307(Control __ctrl)
        {
            IParserAccessor parserAccessor = __ctrl;
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n\r\n                                                    "));
            var placeholder1 = __BuildControlplCustomFinance();
            parserAccessor.AddParsedSubObject(placeholder1);
            parserAccessor.AddParsedSubObject(new LiteralControl("\r\n\r\n                                                "));
        }

        [DebuggerNonUserCode]
        private UpdatePanel __BuildControlupCustomFieldsFinance()
        {
            var target = new UpdatePanel();
            upCustomFieldsFinance = target;
            target.TemplateControl = this;
            target.ContentTemplate = new CompiledTemplateBuilder(__BuildControl__control307);
            target.ID = "upCustomFieldsFinance";
            target.UpdateMode = UpdatePanelUpdateMode.Conditional;
            return target;
        }
    }
}
