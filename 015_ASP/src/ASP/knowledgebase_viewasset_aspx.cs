/*
 * Builds part of the asset view page's control tree for four lookup fields (classification, owner,
 * location and function), plus bold captions for each and a none item for a room-number field.
 * Each field gets a drop-down list inside a Conditional UpdatePanel, Add and Remove buttons, and a
 * confirm prompt on the Remove button. A panel's ContentTemplate holds only a delegate, so its
 * list (and, for three of the fields, its SqlDataSource) is created when the panel instantiates
 * the template; fields such as ddlAssetOwner stay null until then. Every list starts with a
 * localized none item of value -1, appends database rows after it and posts back on change. Each
 * list sends DataBound to its own handler and SelectedIndexChanged to one shared handler. All
 * visible texts come from the SMResources global resources, and every SqlDataSource reads the
 * syamdbConnectionString connection string.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    
    
    public partial class knowledgebase_viewasset_aspx : global::KnowledgeBase_viewAsset, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the first entry of the classification list. Value -1 marks that nothing is
        /// chosen, and the text comes from the AssetManagementDDLItemNone resource for the current
        /// culture. Convert.ToString turns a null resource result into an empty string, so the item
        /// is still created, with blank text, if the key is missing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control23() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "-1";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the static none item into the classification list's Items while the list is being
        /// built, before any data binding. The item therefore sits at index 0, and bound rows land
        /// after it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the classification drop-down. The template method for the classification
        /// UpdatePanel calls it, so it runs each time that panel instantiates its content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlAssetClassification() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            // The page field is assigned first, so page code can reach this list once the template
            // has run. Code that runs before that point sees null.
            this.ddlAssetClassification = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The theme's style sheet skin is applied before any property is set. The ID, width
            // and other values assigned afterwards therefore override skinned values, not the
            // other way round.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAssetClassification";
            // The data source is linked by ID, not by reference. SqlDS_ddlAssetClassification is
            // added to the same template container right after this list, which is where the
            // DataSourceID lookup finds it. Renaming either side breaks the binding.
            @__ctrl.DataSourceID = "SqlDS_ddlAssetClassification";
            // Each row's Classification column becomes the item text and Classification_ID the
            // item value. SelectedValue therefore holds an ID string, or "-1" when the none item
            // is chosen.
            @__ctrl.DataTextField = "Classification";
            @__ctrl.DataValueField = "Classification_ID";
            // Fixed width of 181 pixels, the same width used by the owner, location and function
            // lists.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(181D, System.Web.UI.WebControls.UnitType.Pixel);
            // Keeps the static none item when rows are bound; without this, binding would clear
            // Items first. Example: with rows Hardware and Software the list becomes [-1 none,
            // Hardware, Software]. Rebinding without clearing Items appends those rows again after
            // the existing ones.
            @__ctrl.AppendDataBoundItems = true;
            // A change of selection posts the form back at once, which is what raises
            // SelectedIndexChanged on the server. Inside the Conditional UpdatePanel this is an
            // asynchronous postback that refreshes this panel.
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control22(@__ctrl.Items);
            // DataBound goes to a handler for this list alone. SelectedIndexChanged goes to
            // ddlAssetField_SelectedIndexChanged, which the owner, location and function lists are
            // also wired to, so a change in any of the four reaches the same method.
            @__ctrl.DataBound += new System.EventHandler(this.ddlAssetClassification_OnDatabound);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlAssetField_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source for the classification list. DISTINCT returns each classification/ID pair
        /// once, ordered by name ascending. The query runs when the bound list data-binds, not when
        /// this builder runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDS_ddlAssetClassification() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDS_ddlAssetClassification = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.SelectCommand = "SELECT DISTINCT [Classification], [Classification_ID] FROM [AssetClassification] OR" +
                "DER BY [Classification] ASC";
            @__ctrl.ID = "SqlDS_ddlAssetClassification";
            // Reads the syamdbConnectionString entry from the application's connection strings.
            // Convert.ToString yields an empty string if the lookup returns null, and the failure
            // then surfaces only when the query tries to open a connection.
            @__ctrl.ConnectionString = global::System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the classification panel's content container whenever the panel instantiates its
        /// template. Children are added in render order: whitespace, the list, whitespace, the data
        /// source (which renders no markup), then whitespace with a line break. Because the list
        /// and its data source share this container, the list's DataSourceID lookup can find the
        /// data source.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlddlAssetClassification());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            @__parser.AddParsedSubObject(this.@__BuildControlSqlDS_ddlAssetClassification());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <br />\r\n                                    "));
        }
        
        /// <summary>
        /// Wraps the classification list in an UpdatePanel. Setting ContentTemplate stores only a
        /// delegate to the template method; the list and data source are built later, when the
        /// panel creates its content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupAssetClassification() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upAssetClassification = @__ctrl;
            @__ctrl.TemplateControl = this;
            // CompiledTemplateBuilder calls the template method with the container to fill.
            // Calling it more than once would build a second list and data source with the same
            // IDs.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control21));
            @__ctrl.ID = "upAssetClassification";
            // Conditional mode refreshes this panel only on a postback from one of its own child
            // controls (such as the list's auto postback), a declared trigger or an explicit
            // server call to Update(). Other asynchronous postbacks on the page leave it
            // unchanged. RenderMode is left at its default here, so this panel renders as a block
            // element, unlike the other three.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }
        
        /// <summary>
        /// Add button beside the classification list: 88 pixels wide, styled with the btn CSS
        /// class, with its text taken from the BtnAddLabel resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnAddClassification() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAddClassification = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAddClassification";
            @__ctrl.CssClass = "btn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnAddLabel"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Remove button for the classification list. Its ID is the TargetControlID of
        /// ConfirmButtonExtender5, so the two IDs must stay identical or the confirm prompt stops
        /// attaching.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnRemoveClassification() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveClassification = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRemoveClassification";
            @__ctrl.CssClass = "btn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnRemoveLabel"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches a browser confirm dialog to btnRemoveClassification. Clicking shows the
        /// AssetManagementNewDataEntryConfirmRemove text, and if the user cancels, the button's
        /// postback does not happen. The target is resolved by control ID when the extender
        /// renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ConfirmButtonExtender @__BuildControlConfirmButtonExtender5() {
            AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ConfirmButtonExtender();
            this.ConfirmButtonExtender5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ConfirmButtonExtender5";
            @__ctrl.TargetControlID = "btnRemoveClassification";
            @__ctrl.ConfirmText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementNewDataEntryConfirmRemove"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the owner field, with its text from the AssetManagementOwnerText
        /// resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel30() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label30 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label30";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementOwnerText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// None item for the owner list, with the same -1 value and localized text as the
        /// classification list's none item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control26() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "-1";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the owner none item before any binding, so it stays at index 0 once rows are
        /// appended.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control25(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the owner drop-down, filled from SqlDS_ddlAssetOwner. Only DataTextField is set,
        /// so each bound item's value equals its Owner text: SelectedValue holds an owner name for
        /// bound rows and "-1" for the none item.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlAssetOwner() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlAssetOwner = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAssetOwner";
            @__ctrl.DataSourceID = "SqlDS_ddlAssetOwner";
            @__ctrl.DataTextField = "Owner";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(181D, System.Web.UI.WebControls.UnitType.Pixel);
            // Keeps the none item ahead of the bound owner rows, as described for the
            // classification list.
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control25(@__ctrl.Items);
            // Per-list DataBound handler; changes go to the same shared SelectedIndexChanged
            // handler as the other three lists.
            @__ctrl.DataBound += new System.EventHandler(this.ddlAssetOwner_OnDataBound);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlAssetField_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a Site_ID select parameter with no default value or source set here.
        /// ConvertEmptyStringToNull means an empty value is passed to the query as null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control28() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Site_ID";
            @__ctrl.ConvertEmptyStringToNull = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Site_ID parameter to the owner data source's SelectParameters collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control28();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Data source for the owner list. It returns distinct owner name/ID pairs ordered by name
        /// ascending, and only the Owner column is used by the list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDS_ddlAssetOwner() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDS_ddlAssetOwner = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDS_ddlAssetOwner";
            // With CancelSelectOnNullParameter set to false, the select still runs when Site_ID
            // evaluates to null. At its default of true, a null parameter would cancel the query
            // and leave only the none item in the list.
            @__ctrl.CancelSelectOnNullParameter = false;
            @__ctrl.SelectCommand = "SELECT DISTINCT [Owner], [Owner_ID] FROM [AssetOwner] ORDER BY [Owner] ASC";
            this.@__BuildControl__control27(@__ctrl.SelectParameters);
            @__ctrl.ConnectionString = global::System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the owner panel's content container with the list, then its data source, separated
        /// by whitespace literals. Unlike the classification template, no line break follows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            @__parser.AddParsedSubObject(this.@__BuildControlddlAssetOwner());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            @__parser.AddParsedSubObject(this.@__BuildControlSqlDS_ddlAssetOwner());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Conditional UpdatePanel around the owner list. Inline render mode makes it render as a
        /// span, not a div, so it can sit within the surrounding line of markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupAssetOwner() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upAssetOwner = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control24));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upAssetOwner";
            @__ctrl.RenderMode = System.Web.UI.UpdatePanelRenderMode.Inline;
            return @__ctrl;
        }
        
        /// <summary>
        /// Add button for the owner field: 88 pixels wide, btn class, with its text from
        /// BtnAddLabel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnAddOwner() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAddOwner = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAddOwner";
            @__ctrl.CssClass = "btn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnAddLabel"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Remove button for the owner field. Its ID is what ConfirmButtonExtender6 targets.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnRemoveOwner() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveOwner = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRemoveOwner";
            @__ctrl.CssClass = "btn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnRemoveLabel"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Confirm prompt for btnRemoveOwner, using the same
        /// AssetManagementNewDataEntryConfirmRemove text as the other Remove buttons. Cancelling in
        /// the browser stops the postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ConfirmButtonExtender @__BuildControlConfirmButtonExtender6() {
            AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ConfirmButtonExtender();
            this.ConfirmButtonExtender6 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ConfirmButtonExtender6";
            @__ctrl.TargetControlID = "btnRemoveOwner";
            @__ctrl.ConfirmText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementNewDataEntryConfirmRemove"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the location field, with its text from the LocationText resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel32() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label32 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label32";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "LocationText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// None item for the location list. Selected is set explicitly, making it the initial
        /// choice; a DropDownList would select index 0 anyway when no item is marked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control31() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "-1";
            @__ctrl.Selected = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the location none item before binding so bound rows follow it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control30(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control31();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the location drop-down, filled from SqlDS_ddlAssetLocation. With only
        /// DataTextField set, each bound item's value is its Location text, and the none item keeps
        /// -1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlAssetLocation() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlAssetLocation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAssetLocation";
            @__ctrl.DataSourceID = "SqlDS_ddlAssetLocation";
            @__ctrl.DataTextField = "Location";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(181D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control30(@__ctrl.Items);
            // Location-specific DataBound handler; selection changes join the shared handler used
            // by all four lists.
            @__ctrl.DataBound += new System.EventHandler(this.ddlAssetLocation_OnDataBound);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlAssetField_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Site_ID parameter for the location data source, built the same way as the owner one: no
        /// default value, and empty strings become null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control33() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Site_ID";
            @__ctrl.ConvertEmptyStringToNull = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the Site_ID parameter into the location data source's SelectParameters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control32(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control33();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Data source for the location list. It returns distinct location name/ID pairs sorted by
        /// name ascending.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDS_ddlAssetLocation() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDS_ddlAssetLocation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDS_ddlAssetLocation";
            // Lets the location query run even when Site_ID is null, instead of cancelling the
            // select and leaving only the none item.
            @__ctrl.CancelSelectOnNullParameter = false;
            @__ctrl.SelectCommand = "SELECT DISTINCT [Location], [Location_ID] FROM [AssetLocation] ORDER BY [Location]" +
                " ASC";
            this.@__BuildControl__control32(@__ctrl.SelectParameters);
            @__ctrl.ConnectionString = global::System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the location panel's template container with the list and its data source, so the
        /// list's DataSourceID lookup can find the data source in the same container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control29(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            @__parser.AddParsedSubObject(this.@__BuildControlddlAssetLocation());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            @__parser.AddParsedSubObject(this.@__BuildControlSqlDS_ddlAssetLocation());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Conditional, inline-rendered UpdatePanel around the location list. It is refreshed by
        /// the list's own auto postback, a declared trigger or an explicit Update() call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupAssetLocationDDL() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upAssetLocationDDL = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control29));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upAssetLocationDDL";
            @__ctrl.RenderMode = System.Web.UI.UpdatePanelRenderMode.Inline;
            return @__ctrl;
        }
        
        /// <summary>
        /// Add button for the location field. Unlike the other Add and Remove buttons, it sets no
        /// width, so its size follows its text and any skin.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnAddLocation() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAddLocation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAddLocation";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnAddLabel"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Remove button for the location field, also without a fixed width. Its ID is the target
        /// of ConfirmButtonExtender7.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnRemoveLocation() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveLocation = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRemoveLocation";
            @__ctrl.CssClass = "btn";
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnRemoveLabel"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Confirm prompt on btnRemoveLocation. Cancelling the dialog in the browser stops the
        /// postback, so server code runs only after the user confirms.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ConfirmButtonExtender @__BuildControlConfirmButtonExtender7() {
            AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ConfirmButtonExtender();
            this.ConfirmButtonExtender7 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ConfirmButtonExtender7";
            @__ctrl.TargetControlID = "btnRemoveLocation";
            @__ctrl.ConfirmText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementNewDataEntryConfirmRemove"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the function field, with its text from the FunctionText resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel33() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label33 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label33";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "FunctionText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// None item for the function list: value -1, marked selected, with localized none text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control36() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "-1";
            @__ctrl.Selected = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the function none item ahead of any bound rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control35(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control36();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the function drop-down. Its DataSourceID names SqlDS_ddlFunctionFilter, which,
        /// unlike the other three data sources, is not added by this list's template method; it has
        /// its own builder, and the DataSourceID lookup must still be able to reach it. Only
        /// DataTextField is set, so each item's value is its AssetFunction text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlAssetFunction() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlAssetFunction = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAssetFunction";
            @__ctrl.DataSourceID = "SqlDS_ddlFunctionFilter";
            @__ctrl.DataTextField = "AssetFunction";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(181D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AppendDataBoundItems = true;
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control35(@__ctrl.Items);
            // Function-specific DataBound handler, plus the selection-change handler shared by all
            // four lists.
            @__ctrl.DataBound += new System.EventHandler(this.ddlAssetFunction_OnDataBound);
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlAssetField_SelectedIndexChanged);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the function panel's container with just the list between whitespace literals; no
        /// data source is placed in this template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control34(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            @__parser.AddParsedSubObject(this.@__BuildControlddlAssetFunction());
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Conditional, inline-rendered UpdatePanel around the function list, refreshed by the
        /// list's own auto postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel @__BuildControlupDDLAssetFunction() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upDDLAssetFunction = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control34));
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            @__ctrl.ID = "upDDLAssetFunction";
            @__ctrl.RenderMode = System.Web.UI.UpdatePanelRenderMode.Inline;
            return @__ctrl;
        }
        
        /// <summary>
        /// Site_ID parameter for the function data source. It has no default value, and an empty
        /// string is passed as null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter @__BuildControl__control38() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "Site_ID";
            @__ctrl.ConvertEmptyStringToNull = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the Site_ID parameter to SqlDS_ddlFunctionFilter's SelectParameters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control37(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control38();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Data source named by the function list's DataSourceID. It returns distinct function
        /// name/ID pairs ordered by name ascending, and the list uses only the AssetFunction
        /// column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDS_ddlFunctionFilter() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDS_ddlFunctionFilter = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDS_ddlFunctionFilter";
            // The select runs even when Site_ID is null, so the function list is filled without a
            // site value.
            @__ctrl.CancelSelectOnNullParameter = false;
            @__ctrl.SelectCommand = "SELECT DISTINCT [AssetFunction], [AssetFunction_ID] FROM [AssetFunction] ORDER BY [" +
                "AssetFunction] ASC";
            this.@__BuildControl__control37(@__ctrl.SelectParameters);
            @__ctrl.ConnectionString = global::System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Add button for the function field: 88 pixels wide, btn class, with its text from
        /// BtnAddLabel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnAddFunction() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnAddFunction = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAddFunction";
            @__ctrl.CssClass = "btn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnAddLabel"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Remove button for the function field. ConfirmButtonExtender8 attaches to it by this ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button @__BuildControlbtnRemoveFunction() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnRemoveFunction = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRemoveFunction";
            @__ctrl.CssClass = "btn";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnRemoveLabel"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Confirm prompt for btnRemoveFunction with the shared remove-confirmation text. A cancel
        /// in the browser stops the postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ConfirmButtonExtender @__BuildControlConfirmButtonExtender8() {
            AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ConfirmButtonExtender();
            this.ConfirmButtonExtender8 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ConfirmButtonExtender8";
            @__ctrl.TargetControlID = "btnRemoveFunction";
            @__ctrl.ConfirmText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementNewDataEntryConfirmRemove"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the room-number field, with its text from the SelfService_1_RoomNumber
        /// resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel34() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label34 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label34";
            @__ctrl.Font.Bold = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SelfService_1_RoomNumber"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }
        
        /// <summary>
        /// None item for the room-number list: value -1, selected, with the same localized none
        /// text as the other lists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control40() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "-1";
            @__ctrl.Selected = true;
            @__ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Adds that none item to whatever item collection it is given. As with the other lists, it
        /// must be added before data binding to stay first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control39(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control40();
            @__ctrl.Add(@__ctrl1);
        }
    }
}
#pragma warning restore 1591
