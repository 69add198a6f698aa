/*
 * Builds the classification, owner, location and function pickers of the asset management page.
 * Each picker has a bold caption read from SMResources, a drop-down list filled from a SQL table
 * with a leading "-1" none entry, and Add and Remove buttons, with Remove buttons guarded by a
 * browser confirm prompt. Each builder method creates one control, stores it in the matching page
 * field, applies the theme skin, then sets ID, size, text and event handlers. Each drop-down sits
 * in a conditional UpdatePanel whose template calls the drop-down builder, so a selection change
 * posts back and refreshes that panel. The four lists share one selection handler, the Add buttons
 * share btnAddField_Click and the Remove buttons share btnRemoveCustomField_Click, so those
 * handlers must tell the sender apart.
 */
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Security.Cryptography.X509Certificates;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public partial class assetmgmt_aspx : AssetMgmt, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the confirm prompt for the button whose ID is btnRemoveDept: on click the browser
        /// shows the localized text and posts back only if the user accepts. The target is matched
        /// by ID string alone, so the button ID and TargetControlID must change together.
        /// DebuggerNonUserCode makes a Just My Code debugger step over this and every other builder
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ConfirmButtonExtender __BuildControlConfirmButtonExtender4() {
            AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ConfirmButtonExtender();
            // Storing the instance in the page field is what lets the page's handlers reach this
            // control later; every builder here follows the same pattern.
            this.ConfirmButtonExtender4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The theme's stylesheet skin is applied before any property is set, so the explicit
            // values assigned below override skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ConfirmButtonExtender4";
            @__ctrl.TargetControlID = "btnRemoveDept";
            // Convert.ToString turns a null resource lookup into an empty string, so a missing
            // SMResources key gives an empty prompt rather than an exception.
            @__ctrl.ConfirmText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementNewDataEntryConfirmRemove"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the bold caption beside the classification list; its text is looked up in
        /// SMResources for the current culture each time the page is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel29() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label29 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label29";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementClassificationLbl"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Makes the placeholder entry for the classification list; "-1" is the value a postback
        /// reports when the user leaves the list on this entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control268() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "-1";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Seeds the classification item collection with the placeholder before any binding, so
        /// after binding it stays at index 0 and the query rows follow it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control267(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control268();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the classification drop-down. Text comes from the Classification column and value
        /// from Classification_ID, so SelectedValue is a row ID, or "-1" for the placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlAssetClassification() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlAssetClassification = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAssetClassification";
            // The list finds its data source through this ID string, which has to match the ID set
            // in __BuildControlSqlDS_ddlAssetClassification.
            @__ctrl.DataSourceID = "SqlDS_ddlAssetClassification";
            @__ctrl.DataTextField = "Classification";
            @__ctrl.DataValueField = "Classification_ID";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(181, System.Web.UI.WebControls.UnitType.Pixel);
            // Without AppendDataBoundItems, binding would clear Items and drop the placeholder.
            // With it, any explicit rebind appends the query rows again after the existing items.
            @__ctrl.AppendDataBoundItems = true;
            // Every selection change submits the form at once; inside the conditional UpdatePanel
            // this becomes a partial postback.
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control267(@__ctrl.Items);
            // DataBound fires after the rows have been appended behind the placeholder, so
            // ddlAssetClassification_OnDatabound sees the filled list.
            @__ctrl.DataBound += new System.EventHandler(this.ddlAssetClassification_OnDatabound);
            // The owner, location and function lists use the same handler, so
            // ddlAssetField_SelectedIndexChanged has to use the sender to know which list changed.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlAssetField_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the query source for the classification list, reading the connection string from
        /// the syamdbConnectionString configuration entry. Unlike the other sources in this file,
        /// it has no select parameters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDS_ddlAssetClassification() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDS_ddlAssetClassification = @__ctrl;
            @__ctrl.TemplateControl = this;
            // DISTINCT applies to the name and ID pair, so two rows that share a Classification
            // name but have different IDs both appear, one after the other, in name order.
            @__ctrl.SelectCommand = "SELECT DISTINCT [Classification], [Classification_ID] FROM [AssetClassification] OR" +
                "DER BY [Classification] ASC";
            @__ctrl.ID = "SqlDS_ddlAssetClassification";
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the classification panel's content template in render order: whitespace, the
        /// drop-down, whitespace, the data source, then markup ending in a line break.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control266(System.Web.UI.Control @__ctrl) {
            // AddParsedSubObject appends each piece to the container's child controls, just as
            // parsed markup would be.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.DropDownList ddlAssetClassification1;
            ddlAssetClassification1 = this.__BuildControlddlAssetClassification();
            @__parser.AddParsedSubObject(ddlAssetClassification1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.SqlDataSource SqlDS_ddlAssetClassification1;
            SqlDS_ddlAssetClassification1 = this.__BuildControlSqlDS_ddlAssetClassification();
            @__parser.AddParsedSubObject(SqlDS_ddlAssetClassification1);
            // The trailing "<br />" puts a line break after the classification list; the other
            // panels here end in whitespace only.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    "));
        }
        
        /// <summary>
        /// Builds the classification UpdatePanel. Its content comes from a template that calls
        /// __BuildControl__control266, so the drop-down and its source are created when the panel
        /// instantiates the template, not by this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupAssetClassification() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upAssetClassification = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control266));
            @__ctrl.ID = "upAssetClassification";
            // In Conditional mode the panel is refreshed on a partial postback only when a control
            // inside it causes the postback, one of its triggers fires, or Update() is called.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Add button for classification, 88 px wide. It uses btnAddField_Click, which the owner,
        /// location and function Add buttons share, so the handler must tell them apart by sender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAddClassification() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAddClassification = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAddClassification";
            @__ctrl.CssClass = "btn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnAddLabel"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnAddField_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Remove button for classification. It uses btnRemoveCustomField_Click, which all Remove
        /// buttons here share; ConfirmButtonExtender5 gates the click in the browser first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveClassification() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveClassification = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRemoveClassification";
            @__ctrl.CssClass = "btn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnRemoveLabel"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnRemoveCustomField_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Confirm prompt for btnRemoveClassification, using the same resource text as the other
        /// Remove prompts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ConfirmButtonExtender __BuildControlConfirmButtonExtender5() {
            AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ConfirmButtonExtender();
            this.ConfirmButtonExtender5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ConfirmButtonExtender5";
            @__ctrl.TargetControlID = "btnRemoveClassification";
            @__ctrl.ConfirmText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementNewDataEntryConfirmRemove"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the owner list, read from the AssetManagementOwnerText resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel30() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label30 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label30";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementOwnerText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Owner placeholder with value "-1". It is not marked Selected, but as the first item the
        /// list still shows it initially.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control271() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "-1";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the owner placeholder before binding so it stays ahead of the data-bound rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control270(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control271();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the owner drop-down. No DataValueField is set, so each row's value equals its
        /// displayed Owner text. For example, picking an owner named Finance gives a SelectedValue
        /// of "Finance", while the placeholder gives "-1".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlAssetOwner() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlAssetOwner = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAssetOwner";
            @__ctrl.DataSourceID = "SqlDS_ddlAssetOwner";
            @__ctrl.DataTextField = "Owner";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(181, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control270(@__ctrl.Items);
            // ddlAssetOwner_OnDataBound runs after the owner rows have been appended.
            @__ctrl.DataBound += new System.EventHandler(this.ddlAssetOwner_OnDataBound);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlAssetField_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Declares the Site_ID select parameter. ConvertEmptyStringToNull makes an empty value
        /// null, and a plain Parameter with no DefaultValue evaluates to null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control273() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Site_ID";
            @__ctrl.ConvertEmptyStringToNull = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches the Site_ID parameter to the owner source's select parameters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control272(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.__BuildControl__control273();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the owner query source: distinct Owner and Owner_ID pairs from AssetOwner, sorted
        /// by name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDS_ddlAssetOwner() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDS_ddlAssetOwner = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDS_ddlAssetOwner";
            // With the default of true, a null Site_ID would cancel the select and leave only the
            // placeholder. Setting it to false runs the query anyway.
            @__ctrl.CancelSelectOnNullParameter = false;
            @__ctrl.SelectCommand = "SELECT DISTINCT [Owner], [Owner_ID] FROM [AssetOwner] ORDER BY [Owner] ASC";
            this.__BuildControl__control272(@__ctrl.SelectParameters);
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the owner panel's template in render order: whitespace, the drop-down, whitespace,
        /// the data source, whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control269(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.DropDownList ddlAssetOwner1;
            ddlAssetOwner1 = this.__BuildControlddlAssetOwner();
            @__parser.AddParsedSubObject(ddlAssetOwner1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.SqlDataSource SqlDS_ddlAssetOwner1;
            SqlDS_ddlAssetOwner1 = this.__BuildControlSqlDS_ddlAssetOwner();
            @__parser.AddParsedSubObject(SqlDS_ddlAssetOwner1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Builds the owner UpdatePanel. Its content is created from the __BuildControl__control269
        /// template, and Conditional mode keeps it out of partial postbacks it did not trigger.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupAssetOwner() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upAssetOwner = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control269));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upAssetOwner";
            // Inline mode renders the panel as a span so it flows with surrounding content, unlike
            // the classification panel, which keeps the default block rendering.
            @__ctrl.RenderMode = System.Web.UI.UpdatePanelRenderMode.Inline;
            return @__ctrl;
        }
        
        /// <summary>
        /// Add button for owner, 88 px wide, routed to the shared btnAddField_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAddOwner() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAddOwner = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAddOwner";
            @__ctrl.CssClass = "btn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnAddLabel"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnAddField_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Remove button for owner, routed to the shared btnRemoveCustomField_Click after the
        /// ConfirmButtonExtender6 prompt.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveOwner() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveOwner = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRemoveOwner";
            @__ctrl.CssClass = "btn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnRemoveLabel"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnRemoveCustomField_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Confirm prompt for btnRemoveOwner, matched by ID string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ConfirmButtonExtender __BuildControlConfirmButtonExtender6() {
            AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ConfirmButtonExtender();
            this.ConfirmButtonExtender6 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ConfirmButtonExtender6";
            @__ctrl.TargetControlID = "btnRemoveOwner";
            @__ctrl.ConfirmText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementNewDataEntryConfirmRemove"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the location list, read from the LocationText resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel32() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label32 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label32";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "LocationText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Location placeholder with value "-1", explicitly marked Selected so it is the initial
        /// choice even after the rows are appended behind it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control276() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "-1";
            @__ctrl.Selected = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the location placeholder before binding so it stays at index 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control275(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control276();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the location drop-down. As with owner, no DataValueField is set, so SelectedValue
        /// is the Location text for a real row and "-1" for the placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlAssetLocation() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlAssetLocation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAssetLocation";
            @__ctrl.DataSourceID = "SqlDS_ddlAssetLocation";
            @__ctrl.DataTextField = "Location";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(181, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control275(@__ctrl.Items);
            // ddlAssetLocation_OnDataBound runs once the location rows are in the list.
            @__ctrl.DataBound += new System.EventHandler(this.ddlAssetLocation_OnDataBound);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlAssetField_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Site_ID parameter for the location source: empty becomes null, and with no DefaultValue
        /// its value is null.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control278() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Site_ID";
            @__ctrl.ConvertEmptyStringToNull = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches the Site_ID parameter to the location source's select parameters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control277(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.__BuildControl__control278();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the location query source: distinct Location and Location_ID pairs from
        /// AssetLocation, sorted by name, on the shared connection string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDS_ddlAssetLocation() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDS_ddlAssetLocation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDS_ddlAssetLocation";
            // Lets the query run when Site_ID is null instead of skipping the select.
            @__ctrl.CancelSelectOnNullParameter = false;
            @__ctrl.SelectCommand = "SELECT DISTINCT [Location], [Location_ID] FROM [AssetLocation] ORDER BY [Location" +
                "] ASC";
            this.__BuildControl__control277(@__ctrl.SelectParameters);
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the location panel's template: the drop-down followed by its data source,
        /// separated by whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control274(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.DropDownList ddlAssetLocation1;
            ddlAssetLocation1 = this.__BuildControlddlAssetLocation();
            @__parser.AddParsedSubObject(ddlAssetLocation1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.SqlDataSource SqlDS_ddlAssetLocation1;
            SqlDS_ddlAssetLocation1 = this.__BuildControlSqlDS_ddlAssetLocation();
            @__parser.AddParsedSubObject(SqlDS_ddlAssetLocation1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Builds the location UpdatePanel: conditional, rendered inline, with content from
        /// __BuildControl__control274.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupAssetLocationDDL() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upAssetLocationDDL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control274));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upAssetLocationDDL";
            @__ctrl.RenderMode = System.Web.UI.UpdatePanelRenderMode.Inline;
            return @__ctrl;
        }
        
        /// <summary>
        /// Add button for location. No Width is set, so its size comes from the skin or the btn CSS
        /// class rather than the 88 px given to the other buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAddLocation() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAddLocation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAddLocation";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnAddLabel"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnAddField_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Remove button for location, also without a fixed width, routed to the shared
        /// btnRemoveCustomField_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveLocation() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveLocation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRemoveLocation";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnRemoveLabel"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnRemoveCustomField_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Confirm prompt for btnRemoveLocation, using the shared removal text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.ConfirmButtonExtender __BuildControlConfirmButtonExtender7() {
            AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ConfirmButtonExtender();
            this.ConfirmButtonExtender7 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ConfirmButtonExtender7";
            @__ctrl.TargetControlID = "btnRemoveLocation";
            @__ctrl.ConfirmText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementNewDataEntryConfirmRemove"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the function list, read from the FunctionText resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControlLabel33() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label33 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label33";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "FunctionText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Function placeholder with value "-1", explicitly marked Selected as the initial choice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control281() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "-1";
            @__ctrl.Selected = true;
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the function placeholder before binding so the query rows come after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control280(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control281();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the function drop-down, bound by ID to SqlDS_ddlFunctionFilter. With no
        /// DataValueField, SelectedValue is the AssetFunction text, or "-1" for the placeholder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlAssetFunction() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlAssetFunction = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAssetFunction";
            @__ctrl.DataSourceID = "SqlDS_ddlFunctionFilter";
            @__ctrl.DataTextField = "AssetFunction";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(181, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.AutoPostBack = true;
            this.__BuildControl__control280(@__ctrl.Items);
            @__ctrl.DataBound += new System.EventHandler(this.ddlAssetFunction_OnDataBound);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlAssetField_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// The function panel's template holds only the drop-down; its data source is not created
        /// in this template but by __BuildControlSqlDS_ddlFunctionFilter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control279(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            System.Web.UI.WebControls.DropDownList ddlAssetFunction1;
            ddlAssetFunction1 = this.__BuildControlddlAssetFunction();
            @__parser.AddParsedSubObject(ddlAssetFunction1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Builds the function UpdatePanel: conditional, rendered inline, with content from
        /// __BuildControl__control279.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupDDLAssetFunction() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upDDLAssetFunction = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control279));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upDDLAssetFunction";
            @__ctrl.RenderMode = System.Web.UI.UpdatePanelRenderMode.Inline;
            return @__ctrl;
        }
        
        /// <summary>
        /// Site_ID parameter for the function source, null when empty or unassigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control283() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Site_ID";
            @__ctrl.ConvertEmptyStringToNull = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches the Site_ID parameter to the function source's select parameters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control282(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.__BuildControl__control283();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the function query source: distinct AssetFunction and AssetFunction_ID pairs,
        /// sorted by name. Its ID must stay SqlDS_ddlFunctionFilter for the drop-down to find it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDS_ddlFunctionFilter() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDS_ddlFunctionFilter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDS_ddlFunctionFilter";
            // Keeps the select running when Site_ID is null, as in the owner and location sources.
            @__ctrl.CancelSelectOnNullParameter = false;
            @__ctrl.SelectCommand = "SELECT DISTINCT [AssetFunction], [AssetFunction_ID] FROM [AssetFunction] ORDER BY" +
                " [AssetFunction] ASC";
            this.__BuildControl__control282(@__ctrl.SelectParameters);
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Add button for function, 88 px wide, routed to the shared btnAddField_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAddFunction() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAddFunction = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAddFunction";
            @__ctrl.CssClass = "btn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnAddLabel"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnAddField_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Remove button for function, 88 px wide, routed to the shared btnRemoveCustomField_Click,
        /// which must tell it apart from the other Remove buttons by sender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveFunction() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveFunction = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRemoveFunction";
            @__ctrl.CssClass = "btn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnRemoveLabel"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Click += new System.EventHandler(this.btnRemoveCustomField_Click);
            return @__ctrl;
        }
    }
}
