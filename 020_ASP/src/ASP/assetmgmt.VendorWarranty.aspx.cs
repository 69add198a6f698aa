#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// assetmgmt_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public partial class assetmgmt_aspx : global::AssetMgmt {
        /// <summary>
        /// Builds the none entry of the vendor list. When this entry is selected, code reading the
        /// list's SelectedValue gets "-1" rather than a vendor ID. DebuggerNonUserCode makes the
        /// debugger step over this method when only user code is debugged, as it does for every
        /// builder here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control294() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 180 "assetmgmt.aspx"
            // ListItem values are strings, so any check against this entry must compare with the
            // text "-1", not with the integer -1.
            @__ctrl.Value = "-1";
            
            #line default
            #line hidden
            
            #line 180 "assetmgmt.aspx"
            // The caption comes from the global resource class SMResources under the key
            // AssetManagementDDLItemNone. Convert.ToString turns a null lookup result into an
            // empty string, so a missing value gives an entry with no text rather than an
            // exception here.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the vendor list's Items collection with its single none entry. It runs while the
        /// collection is still empty, so the entry ends up at index 0 ahead of every data-bound
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control293(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {

global::System.Web.UI.WebControls.ListItem __ctrl1;
__ctrl1 = this.__BuildControl__control294();
// Add appends to the end; because nothing has been added yet, the none entry becomes the first
// item.
@__ctrl.Add(__ctrl1);

        }
        
        /// <summary>
        /// Creates the vendor drop-down. After binding it shows the none entry followed by the rows
        /// of SqlDS_ddlAssetVendor, and it posts the form back as soon as the user picks a
        /// different entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlAssetVendor() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 178 "assetmgmt.aspx"
            // The control is stored in the page field before any other setup, so handlers such as
            // ddlAssetVendor_OnDatabound reach this same instance through this.ddlAssetVendor.
            this.ddlAssetVendor = @__ctrl;
            
            #line default
            #line hidden
            // TemplateControl ties the control to this page, so relative paths and resources
            // resolve against this page.
            @__ctrl.TemplateControl = this;
            #line 178 "assetmgmt.aspx"
            // The theme's stylesheet skin is applied before the explicit settings below. Each
            // property set afterwards, such as Width, therefore overrides whatever the skin gave
            // that property.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 178 "assetmgmt.aspx"
            // The rendered client ID is derived from this server ID, and the page field name
            // matches it.
            @__ctrl.ID = "ddlAssetVendor";
            
            #line default
            #line hidden
            
            #line 178 "assetmgmt.aspx"
            // DataSourceID is a string that is looked up among the controls of the same naming
            // container when binding happens. It must equal the ID assigned in
            // __BuildControlSqlDS_ddlAssetVendor, or binding fails with an exception.
            @__ctrl.DataSourceID = "SqlDS_ddlAssetVendor";
            
            #line default
            #line hidden
            
            #line 178 "assetmgmt.aspx"
            // DataTextField must name a column returned by the SELECT. A row with Vendor "Acme"
            // shows "Acme" as the item text.
            @__ctrl.DataTextField = "Vendor";
            
            #line default
            #line hidden
            
            #line 178 "assetmgmt.aspx"
            // DataValueField supplies each item's value from Vendor_ID. A row with Vendor_ID 7
            // becomes an item with value "7", next to the none entry's "-1".
            @__ctrl.DataValueField = "Vendor_ID";
            
            #line default
            #line hidden
            
            #line 178 "assetmgmt.aspx"
            // The fixed width of 181 pixels is the same for all three lists in this part, so they
            // line up above one another.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(181D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 178 "assetmgmt.aspx"
            // AppendDataBoundItems keeps the none entry. Without it, binding would clear Items
            // first: three vendor rows would give three items instead of four, and the "-1" choice
            // would be gone.
            @__ctrl.AppendDataBoundItems = true;
            
            #line default
            #line hidden
            
            #line 178 "assetmgmt.aspx"
            // With AutoPostBack, every change of selection submits the form at once, and
            // SelectedIndexChanged is raised on the server during that postback.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden

        // The none entry has to be in Items before DataBound can fire, and AppendDataBoundItems
        // then keeps it ahead of the bound rows.
        this.__BuildControl__control293(@__ctrl.Items);

            #line 178 "assetmgmt.aspx"
            // DataBound fires after the data-source rows have been appended, so
            // ddlAssetVendor_OnDatabound sees the none entry plus every vendor row.
            @__ctrl.DataBound += new System.EventHandler(this.ddlAssetVendor_OnDatabound);
            
            #line default
            #line hidden
            
            #line 178 "assetmgmt.aspx"
            // The same ddlAssetField_SelectedIndexChanged handler serves the vendor, web link and
            // warranty months lists, so the sender argument is the only way for it to tell which
            // list changed.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlAssetField_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the data source behind the vendor list. It renders nothing, and unlike the
        /// visual controls it gets no stylesheet skin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDS_ddlAssetVendor() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            
            #line 187 "assetmgmt.aspx"
            this.SqlDS_ddlAssetVendor = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 187 "assetmgmt.aspx"
            // DISTINCT removes only rows whose Vendor and Vendor_ID are both equal. Two rows named
            // "Acme" with IDs 3 and 9 both survive and show as two "Acme" entries. ORDER BY sorts
            // the names ascending in the database's collation.
            @__ctrl.SelectCommand = "SELECT DISTINCT [Vendor], [Vendor_ID] FROM [AssetVendor] ORDER BY [Vendor] ASC";
            
            #line default
            #line hidden
            
            #line 187 "assetmgmt.aspx"
            // The ddlAssetVendor list names its source through this exact string, so the two must
            // be changed together.
            @__ctrl.ID = "SqlDS_ddlAssetVendor";
            
            #line default
            #line hidden
            
            #line 187 "assetmgmt.aspx"
            // Reads the connectionStrings entry named syamdbConnectionString from configuration.
            // All three data sources in this part use that same entry, so changing it moves all
            // three lists at once.
            @__ctrl.ConnectionString = System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the add button beside the vendor list. Clicking it posts the form back and runs
        /// btnAddField_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnAddVendor() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line 180 "assetmgmt.aspx"
            // Storing the button in btnAddVendor lets handlers compare a sender against this
            // field.
            this.btnAddVendor = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 180 "assetmgmt.aspx"
            // The skin is applied first so that CssClass, Width and Text below take precedence
            // over skinned values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 180 "assetmgmt.aspx"
            @__ctrl.ID = "btnAddVendor";
            
            #line default
            #line hidden
            
            #line 180 "assetmgmt.aspx"
            @__ctrl.CssClass = "btn";
            
            #line default
            #line hidden
            
            #line 180 "assetmgmt.aspx"
            // All six add and remove buttons in this part are 88 pixels wide, which keeps them
            // aligned in their columns.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 180 "assetmgmt.aspx"
            // The caption text comes from BtnAddLabel, the same key used by the other two add
            // buttons, so all three add buttons show the same caption.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "BtnAddLabel"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 180 "assetmgmt.aspx"
            // btnAddField_Click is attached to all three add buttons, so it has to work out from
            // the sender which list the new entry belongs to.
            @__ctrl.Click += new System.EventHandler(this.btnAddField_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the remove button beside the vendor list. ConfirmButtonExtender11 points at it,
        /// so the browser asks the user before the postback is sent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnRemoveVendor() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line 181 "assetmgmt.aspx"
            // Handlers can compare the sender with btnRemoveVendor to identify the vendor list's
            // remove request.
            this.btnRemoveVendor = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 181 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 181 "assetmgmt.aspx"
            @__ctrl.ID = "btnRemoveVendor";
            
            #line default
            #line hidden
            
            #line 181 "assetmgmt.aspx"
            @__ctrl.CssClass = "btn";
            
            #line default
            #line hidden
            
            #line 181 "assetmgmt.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 181 "assetmgmt.aspx"
            // The caption comes from BtnRemoveLabel, which the other two remove buttons also use.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "BtnRemoveLabel"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 181 "assetmgmt.aspx"
            // btnRemoveCustomField_Click is shared by all three remove buttons. It runs only after
            // the confirm dialog is accepted, because cancelling the dialog stops the postback in
            // the browser.
            @__ctrl.Click += new System.EventHandler(this.btnRemoveCustomField_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Attaches an AJAX Control Toolkit confirm dialog to btnRemoveVendor. The dialog is shown
        /// in the browser when the button is clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::AjaxControlToolkit.ConfirmButtonExtender __BuildControlConfirmButtonExtender11() {
            global::AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.ConfirmButtonExtender();
            
            #line 182 "assetmgmt.aspx"
            // The extender is kept in a page field like the other controls, although no property
            // of it is read back here.
            this.ConfirmButtonExtender11 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 182 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 182 "assetmgmt.aspx"
            @__ctrl.ID = "ConfirmButtonExtender11";
            
            #line default
            #line hidden
            
            #line 182 "assetmgmt.aspx"
            // TargetControlID is resolved by server ID. If btnRemoveVendor is renamed without
            // updating this string, the extender cannot find its target and the page fails.
            @__ctrl.TargetControlID = "btnRemoveVendor";
            
            #line default
            #line hidden
            
            #line 182 "assetmgmt.aspx"
            // All three confirm extenders use AssetManagementNewDataEntryConfirmRemove, so the
            // message does not name the list an entry is being removed from.
            @__ctrl.ConfirmText = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementNewDataEntryConfirmRemove"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the bold caption Label42, whose text comes from AssetManagementVendorWebLinkLbl.
        /// It has no AssociatedControlID, so it renders as a plain span and is not linked to any
        /// input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel42() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 177 "assetmgmt.aspx"
            this.Label42 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 177 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 177 "assetmgmt.aspx"
            @__ctrl.ID = "Label42";
            
            #line default
            #line hidden
            
            #line 177 "assetmgmt.aspx"
            // Font.Bold is written as an inline style on the rendered element, so it applies
            // without any stylesheet rule.
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 177 "assetmgmt.aspx"
            // The caption is resolved through SMResources; a null result becomes an empty caption.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementVendorWebLinkLbl"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the none entry of the vendor web link list, with the same "-1" value and the same
        /// resource key as the vendor list's none entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control296() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 201 "assetmgmt.aspx"
            // Code that checks the web link selection for "no choice" compares with this same
            // string "-1".
            @__ctrl.Value = "-1";
            
            #line default
            #line hidden
            
            #line 201 "assetmgmt.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the web link list's Items with its single none entry before binding, so the entry
        /// stays at index 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control295(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {

global::System.Web.UI.WebControls.ListItem __ctrl1;
__ctrl1 = this.__BuildControl__control296();
// Items is empty at this point, so the entry becomes the first item.
@__ctrl.Add(__ctrl1);

        }
        
        /// <summary>
        /// Creates the vendor web link drop-down. Its setup mirrors the vendor list but uses its
        /// own data source and its own DataBound handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlAssetVendor_Web_Link() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 199 "assetmgmt.aspx"
            // Handlers reach this list through the ddlAssetVendor_Web_Link field, which is set
            // before the properties below.
            this.ddlAssetVendor_Web_Link = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 199 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 199 "assetmgmt.aspx"
            @__ctrl.ID = "ddlAssetVendor_Web_Link";
            
            #line default
            #line hidden
            
            #line 199 "assetmgmt.aspx"
            // This must match the ID given in __BuildControlSqlDS_ddlAssetVendor_Web_Link exactly,
            // or binding throws because the source cannot be found.
            @__ctrl.DataSourceID = "SqlDS_ddlAssetVendor_Web_Link";
            
            #line default
            #line hidden
            
            #line 199 "assetmgmt.aspx"
            // Item text comes from the Vendor_Web_Link column returned by the web link SELECT.
            @__ctrl.DataTextField = "Vendor_Web_Link";
            
            #line default
            #line hidden
            
            #line 199 "assetmgmt.aspx"
            // Item values come from Vendor_Web_Link_ID, so SelectedValue holds that ID as a
            // string, or "-1" when the none entry is chosen.
            @__ctrl.DataValueField = "Vendor_Web_Link_ID";
            
            #line default
            #line hidden
            
            #line 199 "assetmgmt.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(181D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 199 "assetmgmt.aspx"
            // Without AppendDataBoundItems, binding would remove the none entry and leave only the
            // database rows.
            @__ctrl.AppendDataBoundItems = true;
            
            #line default
            #line hidden
            
            #line 199 "assetmgmt.aspx"
            // Any change of the chosen link posts the form back immediately.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden

        // The none entry is added before any DataBound event can fire.
        this.__BuildControl__control295(@__ctrl.Items);

            #line 199 "assetmgmt.aspx"
            // ddlAssetVendor_Web_Link_OnDatabound runs after the web link rows are appended, and
            // it is separate from the vendor list's DataBound handler.
            @__ctrl.DataBound += new System.EventHandler(this.ddlAssetVendor_Web_Link_OnDatabound);
            
            #line default
            #line hidden
            
            #line 199 "assetmgmt.aspx"
            // This list shares ddlAssetField_SelectedIndexChanged with the other two, so that
            // handler sees this list only as its sender.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlAssetField_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the data source behind the vendor web link list, using the same connection entry
        /// as the vendor list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDS_ddlAssetVendor_Web_Link() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            
            #line 208 "assetmgmt.aspx"
            this.SqlDS_ddlAssetVendor_Web_Link = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 208 "assetmgmt.aspx"
            // The two literals join into one SQL string. The break falls inside the bracketed
            // table name, which comes back together as [AssetVendor_Web_Link], so no space may be
            // added at the join.
            @__ctrl.SelectCommand = "SELECT DISTINCT [Vendor_Web_Link], [Vendor_Web_Link_ID] FROM [AssetVendor_Web_Link" +
                "] ORDER BY [Vendor_Web_Link] ASC";
            
            #line default
            #line hidden
            
            #line 208 "assetmgmt.aspx"
            // The web link list's DataSourceID refers to this exact string.
            @__ctrl.ID = "SqlDS_ddlAssetVendor_Web_Link";
            
            #line default
            #line hidden
            
            #line 208 "assetmgmt.aspx"
            // The connection string is read from the same syamdbConnectionString entry as the
            // other two sources.
            @__ctrl.ConnectionString = System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the add button beside the web link list. Like the vendor add button, it raises
        /// btnAddField_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnAddVendor_Web_Link() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line 201 "assetmgmt.aspx"
            // The btnAddVendor_Web_Link field is what lets a shared handler recognise this button
            // among the three add buttons.
            this.btnAddVendor_Web_Link = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 201 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 201 "assetmgmt.aspx"
            @__ctrl.ID = "btnAddVendor_Web_Link";
            
            #line default
            #line hidden
            
            #line 201 "assetmgmt.aspx"
            @__ctrl.CssClass = "btn";
            
            #line default
            #line hidden
            
            #line 201 "assetmgmt.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 201 "assetmgmt.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "BtnAddLabel"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 201 "assetmgmt.aspx"
            // This is the same handler as the other add buttons, so it cannot rely on a separate
            // event per list.
            @__ctrl.Click += new System.EventHandler(this.btnAddField_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the remove button beside the web link list. ConfirmButtonExtender12 targets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnRemoveVendor_Web_Link() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line 202 "assetmgmt.aspx"
            // The field lets btnRemoveCustomField_Click compare its sender against this button.
            this.btnRemoveVendor_Web_Link = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 202 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 202 "assetmgmt.aspx"
            @__ctrl.ID = "btnRemoveVendor_Web_Link";
            
            #line default
            #line hidden
            
            #line 202 "assetmgmt.aspx"
            @__ctrl.CssClass = "btn";
            
            #line default
            #line hidden
            
            #line 202 "assetmgmt.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 202 "assetmgmt.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "BtnRemoveLabel"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 202 "assetmgmt.aspx"
            // The shared remove handler runs only after the user accepts the confirm dialog.
            @__ctrl.Click += new System.EventHandler(this.btnRemoveCustomField_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Attaches the confirm dialog to btnRemoveVendor_Web_Link, using the same confirmation
        /// text as the other two extenders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::AjaxControlToolkit.ConfirmButtonExtender __BuildControlConfirmButtonExtender12() {
            global::AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.ConfirmButtonExtender();
            
            #line 203 "assetmgmt.aspx"
            this.ConfirmButtonExtender12 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 203 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 203 "assetmgmt.aspx"
            @__ctrl.ID = "ConfirmButtonExtender12";
            
            #line default
            #line hidden
            
            #line 203 "assetmgmt.aspx"
            // The target is named by server ID, so this string has to follow any rename of the web
            // link remove button.
            @__ctrl.TargetControlID = "btnRemoveVendor_Web_Link";
            
            #line default
            #line hidden
            
            #line 203 "assetmgmt.aspx"
            // The text comes from SMResources; a null lookup result gives an empty confirm
            // message.
            @__ctrl.ConfirmText = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementNewDataEntryConfirmRemove"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the bold caption Label43 for the contact name text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel43() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 198 "assetmgmt.aspx"
            this.Label43 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 198 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 198 "assetmgmt.aspx"
            @__ctrl.ID = "Label43";
            
            #line default
            #line hidden
            
            #line 198 "assetmgmt.aspx"
            // AssociatedControlID makes the label render as a label element whose for attribute
            // holds the text box's client ID, so clicking the caption focuses the box. Rendering
            // fails if no control with that ID can be found.
            @__ctrl.AssociatedControlID = "txtAssetVendorContactName";
            
            #line default
            #line hidden
            
            #line 198 "assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 198 "assetmgmt.aspx"
            // The caption text comes from AssetMgmtVendorContactName in SMResources.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetMgmtVendorContactName"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the contact name text box: 175 pixels wide, at most 100 typed characters, with
        /// trimming requested when focus leaves it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAssetVendorContactName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 197 "assetmgmt.aspx"
            // Handlers read the entered name through the txtAssetVendorContactName field.
            this.txtAssetVendorContactName = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 197 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 197 "assetmgmt.aspx"
            @__ctrl.ID = "txtAssetVendorContactName";
            
            #line default
            #line hidden
            
            #line 197 "assetmgmt.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 197 "assetmgmt.aspx"
            // onblur calls the page script function trimTxtInput with this element each time focus
            // leaves the box. A page without that function raises a script error in the browser
            // instead.
            @__ctrl.Attributes["onblur"] = "trimTxtInput(this)";
            
            #line default
            #line hidden
            
            #line 197 "assetmgmt.aspx"
            // MaxLength renders as the maxlength attribute and limits typing in the browser to 100
            // characters. The TextBox does not cut down longer posted values, and this setup adds
            // no server check of its own.
            @__ctrl.MaxLength = 100;
            
            #line default
            #line hidden
            
            #line 197 "assetmgmt.aspx"
            // The CSS class addEditFormField is shared by every free-text box in this part.
            @__ctrl.CssClass = "addEditFormField";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the bold caption Label44 for the contact e-mail box, with text from
        /// AssetMgmtVendorContactEmail.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel44() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 210 "assetmgmt.aspx"
            this.Label44 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 210 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 210 "assetmgmt.aspx"
            @__ctrl.ID = "Label44";
            
            #line default
            #line hidden
            
            #line 210 "assetmgmt.aspx"
            // The for attribute points at txtAssetVendorContactEmail, so this string must follow
            // any rename of that box.
            @__ctrl.AssociatedControlID = "txtAssetVendorContactEmail";
            
            #line default
            #line hidden
            
            #line 210 "assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 210 "assetmgmt.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetMgmtVendorContactEmail"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the contact e-mail text box. It is set up like the contact name box, with the
        /// same width, trim on blur and 100-character limit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAssetVendorContactEmail() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 209 "assetmgmt.aspx"
            this.txtAssetVendorContactEmail = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 209 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 209 "assetmgmt.aspx"
            @__ctrl.ID = "txtAssetVendorContactEmail";
            
            #line default
            #line hidden
            
            #line 209 "assetmgmt.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 209 "assetmgmt.aspx"
            // Trimming happens only in the browser when focus leaves the box; the value posted
            // without that step is not trimmed by this setup.
            @__ctrl.Attributes["onblur"] = "trimTxtInput(this)";
            
            #line default
            #line hidden
            
            #line 209 "assetmgmt.aspx"
            // The 100-character limit is client-side only, as for the contact name box.
            @__ctrl.MaxLength = 100;
            
            #line default
            #line hidden
            
            #line 209 "assetmgmt.aspx"
            @__ctrl.CssClass = "addEditFormField";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the bold caption Label45 for the contact phone box, with text from
        /// AssetMgmtVendorContactTel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel45() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 211 "assetmgmt.aspx"
            this.Label45 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 211 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 211 "assetmgmt.aspx"
            @__ctrl.ID = "Label45";
            
            #line default
            #line hidden
            
            #line 211 "assetmgmt.aspx"
            // Linking the caption to txtAssetVendorContactPhone lets a click on the caption focus
            // the phone box.
            @__ctrl.AssociatedControlID = "txtAssetVendorContactPhone";
            
            #line default
            #line hidden
            
            #line 211 "assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 211 "assetmgmt.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetMgmtVendorContactTel"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the contact phone text box, set up like the other contact boxes. No pattern
        /// restricts it to digits, so any text up to 100 characters can be typed.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAssetVendorContactPhone() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 210 "assetmgmt.aspx"
            this.txtAssetVendorContactPhone = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 210 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 210 "assetmgmt.aspx"
            @__ctrl.ID = "txtAssetVendorContactPhone";
            
            #line default
            #line hidden
            
            #line 210 "assetmgmt.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 210 "assetmgmt.aspx"
            // The same trimTxtInput script runs on blur as for the other free-text boxes.
            @__ctrl.Attributes["onblur"] = "trimTxtInput(this)";
            
            #line default
            #line hidden
            
            #line 210 "assetmgmt.aspx"
            @__ctrl.MaxLength = 100;
            
            #line default
            #line hidden
            
            #line 210 "assetmgmt.aspx"
            @__ctrl.CssClass = "addEditFormField";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the bold caption Label46 for the warranty expiry date, with text from
        /// AssetManagementWarrantyExpDateLbl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel46() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 212 "assetmgmt.aspx"
            this.Label46 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 212 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 212 "assetmgmt.aspx"
            @__ctrl.ID = "Label46";
            
            #line default
            #line hidden
            
            #line 212 "assetmgmt.aspx"
            // The caption targets txtAssetWarrantyExpDate, which CalendarExtender1 also targets.
            @__ctrl.AssociatedControlID = "txtAssetWarrantyExpDate";
            
            #line default
            #line hidden
            
            #line 212 "assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 212 "assetmgmt.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementWarrantyExpDateLbl"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the warranty expiry date box. Dates come either from the popup calendar of
        /// CalendarExtender1 or from keys that filterInput lets through.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAssetWarrantyExpDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 218 "assetmgmt.aspx"
            // Handlers read the chosen date as text through the txtAssetWarrantyExpDate field;
            // nothing here parses it.
            this.txtAssetWarrantyExpDate = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 218 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 218 "assetmgmt.aspx"
            @__ctrl.ID = "txtAssetWarrantyExpDate";
            
            #line default
            #line hidden
            
            #line 218 "assetmgmt.aspx"
            // At 145 pixels this box is narrower than the 175-pixel free-text boxes, which leaves
            // room for the calendar icon beside it.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 218 "assetmgmt.aspx"
            // The handler returns the result of filterInput(event). A false result cancels the key
            // press in the browser, so which keys reach the box depends entirely on filterInput.
            @__ctrl.Attributes["onkeydown"] = "return filterInput(event);";
            
            #line default
            #line hidden
            
            #line 218 "assetmgmt.aspx"
            // Selecting all text on focus means the next typed character replaces the whole
            // current date instead of being inserted into it.
            @__ctrl.Attributes["onfocus"] = "this.select();";
            
            #line default
            #line hidden
            
            #line 218 "assetmgmt.aspx"
            // Selecting on click as well covers a box that already has focus, where clicking again
            // would otherwise just place the cursor.
            @__ctrl.Attributes["onclick"] = "this.select();";
            
            #line default
            #line hidden
            // No MaxLength is set on this box, so the length of the text is limited only by what
            // filterInput and the calendar allow.
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the calendar icon calImg1, which CalendarExtender1 uses as its popup button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image __BuildControlcalImg1() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            
            #line 219 "assetmgmt.aspx"
            this.calImg1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 219 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 219 "assetmgmt.aspx"
            // The path has no "~" and is relative, so it resolves against the folder of this
            // page's template.
            @__ctrl.ImageUrl = "images/icons/cal_icon.gif";
            
            #line default
            #line hidden
            
            #line 219 "assetmgmt.aspx"
            @__ctrl.ID = "calImg1";
            
            #line default
            #line hidden
            
            #line 219 "assetmgmt.aspx"
            // The inline vertical-align:bottom lines the icon up with the bottom edge of the date
            // box beside it.
            @__ctrl.Attributes["style"] = "vertical-align:bottom";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates CalendarExtender1, which attaches an AJAX Control Toolkit popup calendar to the
        /// warranty expiry date box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender1() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            
            #line 221 "assetmgmt.aspx"
            this.CalendarExtender1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 221 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 221 "assetmgmt.aspx"
            // Animated makes the popup open and close with an animation rather than appearing at
            // once.
            @__ctrl.Animated = true;
            
            #line default
            #line hidden
            
            #line 221 "assetmgmt.aspx"
            @__ctrl.ID = "CalendarExtender1";
            
            #line default
            #line hidden
            
            #line 221 "assetmgmt.aspx"
            // The date picked in the calendar is written as text into txtAssetWarrantyExpDate, the
            // box named here.
            @__ctrl.TargetControlID = "txtAssetWarrantyExpDate";
            
            #line default
            #line hidden
            
            #line 221 "assetmgmt.aspx"
            // PopupButtonID ties the popup to calImg1, so clicking the icon opens the calendar.
            // Renaming the icon requires changing this string too.
            @__ctrl.PopupButtonID = "calImg1";
            
            #line default
            #line hidden
            
            #line 221 "assetmgmt.aspx"
            // BottomLeft places the popup below the box, aligned to its left edge.
            @__ctrl.PopupPosition = AjaxControlToolkit.CalendarPosition.BottomLeft;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the bold caption Label47, whose text comes from AssetManagementWarrantyLbl. With
        /// no AssociatedControlID it renders as a span and is not linked to the warranty months
        /// list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel47() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 222 "assetmgmt.aspx"
            this.Label47 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 222 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 222 "assetmgmt.aspx"
            @__ctrl.ID = "Label47";
            
            #line default
            #line hidden
            
            #line 222 "assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 222 "assetmgmt.aspx"
            // A null resource result gives an empty caption instead of an exception.
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementWarrantyLbl"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the none entry of the warranty months list, again with value "-1" and the
        /// AssetManagementDDLItemNone caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control298() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 239 "assetmgmt.aspx"
            // "-1" is the value SelectedValue returns when no warranty period has been chosen.
            @__ctrl.Value = "-1";
            
            #line default
            #line hidden
            
            #line 239 "assetmgmt.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the warranty months list's Items with its none entry before binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control297(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {

global::System.Web.UI.WebControls.ListItem __ctrl1;
__ctrl1 = this.__BuildControl__control298();
// The collection is empty at this point, so the none entry lands at index 0.
@__ctrl.Add(__ctrl1);

        }
        
        /// <summary>
        /// Creates the warranty months drop-down. It is bound to SqlDS_ddlAssetWarranty_Months and
        /// posts back whenever a different period is chosen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlAssetWarranty_Months() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            
            #line 237 "assetmgmt.aspx"
            // Handlers reach this list through ddlAssetWarranty_Months.
            this.ddlAssetWarranty_Months = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 237 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 237 "assetmgmt.aspx"
            @__ctrl.ID = "ddlAssetWarranty_Months";
            
            #line default
            #line hidden
            
            #line 237 "assetmgmt.aspx"
            // This must equal the ID set in __BuildControlSqlDS_ddlAssetWarranty_Months, or
            // binding fails.
            @__ctrl.DataSourceID = "SqlDS_ddlAssetWarranty_Months";
            
            #line default
            #line hidden
            
            #line 237 "assetmgmt.aspx"
            // The shown text is the Warranty_Months column as text; a row with 12 shows "12".
            @__ctrl.DataTextField = "Warranty_Months";
            
            #line default
            #line hidden
            
            #line 237 "assetmgmt.aspx"
            // Values come from Warranty_Months_ID, so handlers receive that ID and not the number
            // of months.
            @__ctrl.DataValueField = "Warranty_Months_ID";
            
            #line default
            #line hidden
            
            #line 237 "assetmgmt.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(181D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 237 "assetmgmt.aspx"
            // AppendDataBoundItems keeps the none entry. Five period rows give six items, with
            // "-1" first.
            @__ctrl.AppendDataBoundItems = true;
            
            #line default
            #line hidden
            
            #line 237 "assetmgmt.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden

        // The none entry is placed before any bound rows can arrive.
        this.__BuildControl__control297(@__ctrl.Items);

            #line 237 "assetmgmt.aspx"
            // This list uses ddlAsset_OnDatabound, a different handler name from the
            // vendor-specific DataBound handlers of the other two lists.
            @__ctrl.DataBound += new System.EventHandler(this.ddlAsset_OnDatabound);
            
            #line default
            #line hidden
            
            #line 237 "assetmgmt.aspx"
            // The shared selection handler again gets this list only as its sender.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlAssetField_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the data source of the warranty months list, using the same connection entry as
        /// the other two sources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDS_ddlAssetWarranty_Months() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            
            #line 246 "assetmgmt.aspx"
            this.SqlDS_ddlAssetWarranty_Months = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            
            #line 246 "assetmgmt.aspx"
            // The sort is on Warranty_Months itself. If that column holds text, "12" sorts before
            // "6"; if it is numeric, 6 comes before 12. The two literals join into
            // [AssetWarranty_Months].
            @__ctrl.SelectCommand = "SELECT DISTINCT [Warranty_Months], [Warranty_Months_ID] FROM [AssetWarranty_Month" +
                "s] ORDER BY [Warranty_Months] ASC";
            
            #line default
            #line hidden
            
            #line 246 "assetmgmt.aspx"
            // The warranty months list names this source through this exact string.
            @__ctrl.ID = "SqlDS_ddlAssetWarranty_Months";
            
            #line default
            #line hidden
            
            #line 246 "assetmgmt.aspx"
            // The connection string comes from the same syamdbConnectionString entry.
            @__ctrl.ConnectionString = System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the add button beside the warranty months list, which raises the shared
        /// btnAddField_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnAddWarranty_Months() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line 239 "assetmgmt.aspx"
            // The btnAddWarranty_Months field identifies this button for the shared add handler.
            this.btnAddWarranty_Months = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 239 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 239 "assetmgmt.aspx"
            @__ctrl.ID = "btnAddWarranty_Months";
            
            #line default
            #line hidden
            
            #line 239 "assetmgmt.aspx"
            @__ctrl.CssClass = "btn";
            
            #line default
            #line hidden
            
            #line 239 "assetmgmt.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 239 "assetmgmt.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "BtnAddLabel"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 239 "assetmgmt.aspx"
            // Like the other two add buttons, this one reaches the handler only through its
            // sender.
            @__ctrl.Click += new System.EventHandler(this.btnAddField_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the remove button beside the warranty months list. ConfirmButtonExtender13
        /// guards it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnRemoveWarranty_Months() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            
            #line 240 "assetmgmt.aspx"
            // The shared remove handler can recognise this button through
            // btnRemoveWarranty_Months.
            this.btnRemoveWarranty_Months = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 240 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 240 "assetmgmt.aspx"
            @__ctrl.ID = "btnRemoveWarranty_Months";
            
            #line default
            #line hidden
            
            #line 240 "assetmgmt.aspx"
            @__ctrl.CssClass = "btn";
            
            #line default
            #line hidden
            
            #line 240 "assetmgmt.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 240 "assetmgmt.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "BtnRemoveLabel"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 240 "assetmgmt.aspx"
            // btnRemoveCustomField_Click runs here only if the user confirms in the dialog.
            @__ctrl.Click += new System.EventHandler(this.btnRemoveCustomField_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Attaches the confirm dialog to btnRemoveWarranty_Months.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::AjaxControlToolkit.ConfirmButtonExtender __BuildControlConfirmButtonExtender13() {
            global::AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.ConfirmButtonExtender();
            
            #line 241 "assetmgmt.aspx"
            this.ConfirmButtonExtender13 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 241 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 241 "assetmgmt.aspx"
            @__ctrl.ID = "ConfirmButtonExtender13";
            
            #line default
            #line hidden
            
            #line 241 "assetmgmt.aspx"
            // The target is named by server ID, so renaming the button means changing this string
            // as well.
            @__ctrl.TargetControlID = "btnRemoveWarranty_Months";
            
            #line default
            #line hidden
            
            #line 241 "assetmgmt.aspx"
            // The confirmation text comes from the same key used by all three extenders.
            @__ctrl.ConfirmText = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementNewDataEntryConfirmRemove"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the bold caption Label48 for the removal date box, with text from
        /// AssetManagementDateRemoved.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel48() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 236 "assetmgmt.aspx"
            this.Label48 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 236 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 236 "assetmgmt.aspx"
            @__ctrl.ID = "Label48";
            
            #line default
            #line hidden
            
            #line 236 "assetmgmt.aspx"
            // The caption points at txtAssetDateRemoved, so clicking it focuses that box.
            @__ctrl.AssociatedControlID = "txtAssetDateRemoved";
            
            #line default
            #line hidden
            
            #line 236 "assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 236 "assetmgmt.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementDateRemoved"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the removal date box, set up like the warranty expiry box: 145 pixels wide,
        /// filtered keys, select-all on focus, and CalendarExtender2 as its picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAssetDateRemoved() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 245 "assetmgmt.aspx"
            // Handlers read the removal date as text through txtAssetDateRemoved; nothing here
            // parses or checks it.
            this.txtAssetDateRemoved = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 245 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 245 "assetmgmt.aspx"
            @__ctrl.ID = "txtAssetDateRemoved";
            
            #line default
            #line hidden
            
            #line 245 "assetmgmt.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 245 "assetmgmt.aspx"
            // filterInput decides which key presses reach the box; a false return cancels the key.
            @__ctrl.Attributes["onkeydown"] = "return filterInput(event);";
            
            #line default
            #line hidden
            
            #line 245 "assetmgmt.aspx"
            // Selecting all text on focus lets typing replace the whole date at once.
            @__ctrl.Attributes["onfocus"] = "this.select();";
            
            #line default
            #line hidden
            
            #line 245 "assetmgmt.aspx"
            @__ctrl.Attributes["onclick"] = "this.select();";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the calendar icon calImg2, which opens CalendarExtender2's popup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image __BuildControlcalImg2() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            
            #line 246 "assetmgmt.aspx"
            this.calImg2 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 246 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 246 "assetmgmt.aspx"
            // This icon uses the same relative path as calImg1, resolved against the folder of
            // this page's template.
            @__ctrl.ImageUrl = "images/icons/cal_icon.gif";
            
            #line default
            #line hidden
            
            #line 246 "assetmgmt.aspx"
            @__ctrl.ID = "calImg2";
            
            #line default
            #line hidden
            
            #line 246 "assetmgmt.aspx"
            // The inline style aligns this icon with the bottom of the removal date box.
            @__ctrl.Attributes["style"] = "vertical-align:bottom";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        /// <summary>
        /// Creates CalendarExtender2, the animated popup calendar for the removal date box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender2() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            
            #line 248 "assetmgmt.aspx"
            this.CalendarExtender2 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 248 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 248 "assetmgmt.aspx"
            @__ctrl.Animated = true;
            
            #line default
            #line hidden
            
            #line 248 "assetmgmt.aspx"
            @__ctrl.ID = "CalendarExtender2";
            
            #line default
            #line hidden
            
            #line 248 "assetmgmt.aspx"
            // The picked date is written into txtAssetDateRemoved.
            @__ctrl.TargetControlID = "txtAssetDateRemoved";
            
            #line default
            #line hidden
            
            #line 248 "assetmgmt.aspx"
            // Clicking calImg2 opens this calendar; the string must follow any rename of that
            // icon.
            @__ctrl.PopupButtonID = "calImg2";
            
            #line default
            #line hidden
            
            #line 248 "assetmgmt.aspx"
            // The popup opens below the box, aligned to its left edge, as for the warranty
            // calendar.
            @__ctrl.PopupPosition = AjaxControlToolkit.CalendarPosition.BottomLeft;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the bold caption Label49 for the salvage value box, with text from
        /// AssetManagementSalvageValueLbl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel49() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 249 "assetmgmt.aspx"
            this.Label49 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 249 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 249 "assetmgmt.aspx"
            @__ctrl.ID = "Label49";
            
            #line default
            #line hidden
            
            #line 249 "assetmgmt.aspx"
            // Linking the caption to txtAssetSalvageValue lets a click on it focus the box.
            @__ctrl.AssociatedControlID = "txtAssetSalvageValue";
            
            #line default
            #line hidden
            
            #line 249 "assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 249 "assetmgmt.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementSalvageValueLbl"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the salvage value text box. It is trimmed on blur, but no key filter is
        /// attached, so letters can be typed as well as digits.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAssetSalvageValue() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 248 "assetmgmt.aspx"
            // Handlers read the entered amount as text through txtAssetSalvageValue; this setup
            // does no numeric check.
            this.txtAssetSalvageValue = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 248 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 248 "assetmgmt.aspx"
            @__ctrl.ID = "txtAssetSalvageValue";
            
            #line default
            #line hidden
            
            #line 248 "assetmgmt.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 248 "assetmgmt.aspx"
            // Trimming only happens in the browser when focus leaves the box.
            @__ctrl.Attributes["onblur"] = "trimTxtInput(this)";
            
            #line default
            #line hidden
            
            #line 248 "assetmgmt.aspx"
            // The 16-character limit allows, for example, "1234567890123.45" exactly. Like every
            // MaxLength here it binds only the browser, not posted values.
            @__ctrl.MaxLength = 16;
            
            #line default
            #line hidden
            
            #line 248 "assetmgmt.aspx"
            @__ctrl.CssClass = "addEditFormField";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the bold caption Label50 for the lease cost box, with text from
        /// AssetManagementLeaseCostLbl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel50() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            #line 250 "assetmgmt.aspx"
            this.Label50 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 250 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 250 "assetmgmt.aspx"
            @__ctrl.ID = "Label50";
            
            #line default
            #line hidden
            
            #line 250 "assetmgmt.aspx"
            // The caption's for attribute names txtAssetLeaseCost, which must exist or rendering
            // fails.
            @__ctrl.AssociatedControlID = "txtAssetLeaseCost";
            
            #line default
            #line hidden
            
            #line 250 "assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 250 "assetmgmt.aspx"
            @__ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementLeaseCostLbl"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the lease cost text box, set up the same way as the salvage value box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAssetLeaseCost() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            #line 257 "assetmgmt.aspx"
            // Handlers read the lease cost as text through txtAssetLeaseCost.
            this.txtAssetLeaseCost = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.TemplateControl = this;
            #line 257 "assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 257 "assetmgmt.aspx"
            @__ctrl.ID = "txtAssetLeaseCost";
            
            #line default
            #line hidden
            
            #line 257 "assetmgmt.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 257 "assetmgmt.aspx"
            // The same trimTxtInput script runs when focus leaves this box.
            @__ctrl.Attributes["onblur"] = "trimTxtInput(this)";
            
            #line default
            #line hidden
            
            #line 257 "assetmgmt.aspx"
            // The same 16-character browser-side limit applies as for the salvage value box.
            @__ctrl.MaxLength = 16;
            
            #line default
            #line hidden
            
            #line 257 "assetmgmt.aspx"
            @__ctrl.CssClass = "addEditFormField";
            
            #line default
            #line hidden
            return @__ctrl;
        }
    }
}

#pragma warning restore 1591
