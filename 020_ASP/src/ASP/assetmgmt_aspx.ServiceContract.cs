/*
 * Builds one panel of the asset management form, the service contract section, as a tree of
 * ASP.NET server controls held in fields of the page class. Each private builder creates one
 * control, stores it in its page field, applies the stylesheet skin, sets fixed properties and
 * localized text from the SMResources global resources, and wires events to handlers defined
 * elsewhere in the class. __BuildControlPanel2 calls the builders in the order the controls appear
 * on screen and places static HTML table markup between them, so the order of its calls sets the
 * rendered layout. Labels, confirm prompts, calendar popups and the vendor list's data source
 * refer to each other by string IDs, so those ID strings must stay equal to the target controls'
 * ID values.
 */
namespace ASP {
    using System;
    
    
    public partial class assetmgmt_aspx : AssetMgmt, System.Web.IHttpHandler {
        
        #region Control BuildControl methods
        /// <summary>
        /// Creates the remove button for the contract number row. The debugger attribute makes the
        /// debugger step over this and every other builder here, so breakpoints belong in the event
        /// handlers instead.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnRemoveService_Contract_No() {
            global::System.Web.UI.WebControls.Button result;
            result = new global::System.Web.UI.WebControls.Button();
            // 
            // btnRemoveService_Contract_No
            // 
            this.btnRemoveService_Contract_No = result;
            // The skin is applied before any explicit property is set, so the CssClass, Width and
            // Text assigned below take precedence over values the theme supplies for buttons.
            this.btnRemoveService_Contract_No.ApplyStyleSheetSkin(this);
            this.btnRemoveService_Contract_No.ID = "btnRemoveService_Contract_No";
            this.btnRemoveService_Contract_No.CssClass = "btn";
            // A fixed 88 pixel width, the same as the vendor add and remove buttons, so buttons
            // placed in a row line up with each other.
            this.btnRemoveService_Contract_No.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);
            // The caption is read from the SMResources global resource file for the request's UI
            // culture. The current culture is then used to convert it to a string, and a null
            // lookup result becomes an empty caption.
            this.btnRemoveService_Contract_No.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "BtnRemoveLabel"), System.Globalization.CultureInfo.CurrentCulture);
            // This button and btnRemoveService_Contract_Vendor both call
            // btnRemoveCustomField_Click, so that one method receives the clicked button as
            // sender.
            this.btnRemoveService_Contract_No.Click += new System.EventHandler(this.btnRemoveCustomField_Click);
            return result;
        }
        
        /// <summary>
        /// Attaches a browser confirmation prompt to the contract number remove button. A postback
        /// happens only when the user confirms, and cancelling the prompt stops the Click event
        /// from reaching the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::AjaxControlToolkit.ConfirmButtonExtender __BuildControlConfirmButtonExtender18() {
            global::AjaxControlToolkit.ConfirmButtonExtender result;
            result = new global::AjaxControlToolkit.ConfirmButtonExtender();
            // 
            // ConfirmButtonExtender18
            // 
            this.ConfirmButtonExtender18 = result;
            this.ConfirmButtonExtender18.ApplyStyleSheetSkin(this);
            this.ConfirmButtonExtender18.ID = "ConfirmButtonExtender18";
            // The target is found by this ID string rather than by reference. It must equal the ID
            // set in __BuildControlbtnRemoveService_Contract_No, and both controls are added to
            // Panel2 so that they share a naming container.
            this.ConfirmButtonExtender18.TargetControlID = "btnRemoveService_Contract_No";
            // The prompt text comes from the same resource key that ConfirmButtonExtender19 uses,
            // so both remove buttons ask the same question.
            this.ConfirmButtonExtender18.ConfirmText = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementNewDataEntryConfirmRemove"), System.Globalization.CultureInfo.CurrentCulture);
            return result;
        }
        
        /// <summary>
        /// Builds the caption shown beside the vendor dropdown. It sets no AssociatedControlID,
        /// unlike the contact and date labels, so it renders as plain bold text and not as an HTML
        /// label bound to an input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel64() {
            global::System.Web.UI.WebControls.Label result;
            result = new global::System.Web.UI.WebControls.Label();
            // 
            // Label64
            // 
            this.Label64 = result;
            this.Label64.ApplyStyleSheetSkin(this);
            this.Label64.ID = "Label64";
            this.Label64.Font.Bold = true;
            this.Label64.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementServiceContractVendorLbl"), System.Globalization.CultureInfo.CurrentCulture);
            return result;
        }
        
        /// <summary>
        /// Creates the placeholder entry that heads the vendor list before any database rows are
        /// added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControlVendorNoneItem() {
            global::System.Web.UI.WebControls.ListItem result;
            result = new global::System.Web.UI.WebControls.ListItem();
            // A value of -1 marks "no vendor chosen". Code that reads SelectedValue therefore gets
            // -1 instead of a vendor ID when the placeholder is selected.
            result.Value = "-1";
            result.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), System.Globalization.CultureInfo.CurrentCulture);
            return result;
        }
        
        /// <summary>
        /// Fills the vendor list's static items, and only the placeholder is added at present. The
        /// list is passed in by the dropdown builder before data binding happens, so these items
        /// sit ahead of the bound rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlVendorItems(System.Web.UI.WebControls.ListItemCollection __ctrl) {
            System.Web.UI.WebControls.ListItem listItem1;
            listItem1 = this.__BuildControlVendorNoneItem();
            __ctrl.Add(listItem1);
        }
        
        /// <summary>
        /// Creates the vendor dropdown. Its entries come from the SqlDataSource built next, and
        /// each change of selection posts the page back at once.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlAssetService_Contract_Vendor() {
            global::System.Web.UI.WebControls.DropDownList result;
            result = new global::System.Web.UI.WebControls.DropDownList();
            // 
            // ddlAssetService_Contract_Vendor
            // 
            this.ddlAssetService_Contract_Vendor = result;
            this.ddlAssetService_Contract_Vendor.ApplyStyleSheetSkin(this);
            this.ddlAssetService_Contract_Vendor.ID = "ddlAssetService_Contract_Vendor";
            // The data source is found by this ID when the list binds, not at construction time.
            // That lets Panel2 add the SqlDataSource after the dropdown. Renaming either side
            // without the other makes binding fail.
            this.ddlAssetService_Contract_Vendor.DataSourceID = "SqlDS_ddlAssetService_Contract_Vendor";
            // DataTextField and DataValueField must name columns returned by the SELECT in
            // SqlDS_ddlAssetService_Contract_Vendor: the vendor name is shown and the vendor ID is
            // posted back as the value.
            this.ddlAssetService_Contract_Vendor.DataTextField = "Service_Contract_Vendor";
            this.ddlAssetService_Contract_Vendor.DataValueField = "Service_Contract_Vendor_ID";
            this.ddlAssetService_Contract_Vendor.Width = new System.Web.UI.WebControls.Unit(181D, System.Web.UI.WebControls.UnitType.Pixel);
            // Without AppendDataBoundItems, binding would clear the list and drop the -1
            // placeholder. For example, if the query returns vendors Acme and Zenith, the list
            // becomes placeholder, Acme, Zenith. If the query returns no rows, only the
            // placeholder remains.
            this.ddlAssetService_Contract_Vendor.AppendDataBoundItems = true;
            // This must run before the list is data bound so that the placeholder stays first.
            this.__BuildControlVendorItems(this.ddlAssetService_Contract_Vendor.Items);
            // DataBound fires after the database rows have been appended, so ddlAsset_OnDatabound
            // sees the placeholder together with every vendor row.
            this.ddlAssetService_Contract_Vendor.DataBound += new System.EventHandler(this.ddlAsset_OnDatabound);
            this.ddlAssetService_Contract_Vendor.SelectedIndexChanged += new System.EventHandler(this.ddlAssetField_SelectedIndexChanged);
            // AutoPostBack submits the form from the browser whenever the selection changes, which
            // is what lets SelectedIndexChanged reach ddlAssetField_SelectedIndexChanged during
            // that same request.
            this.ddlAssetService_Contract_Vendor.AutoPostBack = true;
            return result;
        }
        
        /// <summary>
        /// Defines the query that supplies the vendor dropdown. It is placed in Panel2 directly
        /// after the list that names it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDS_ddlAssetService_Contract_Vendor() {
            global::System.Web.UI.WebControls.SqlDataSource result;
            result = new global::System.Web.UI.WebControls.SqlDataSource();
            // 
            // SqlDS_ddlAssetService_Contract_Vendor
            // 
            this.SqlDS_ddlAssetService_Contract_Vendor = result;
            // DISTINCT removes duplicate name and ID pairs, and the ORDER BY makes the dropdown
            // list vendors alphabetically by name. The two columns selected are the ones named in
            // DataTextField and DataValueField.
            this.SqlDS_ddlAssetService_Contract_Vendor.SelectCommand = "SELECT DISTINCT [Service_Contract_Vendor], [Service_Contract_Vendor_ID] FROM [Ass" +
                "etService_Contract_Vendor] ORDER BY [Service_Contract_Vendor] ASC";
            this.SqlDS_ddlAssetService_Contract_Vendor.ID = "SqlDS_ddlAssetService_Contract_Vendor";
            // The connection string is looked up by name in the application's connectionStrings
            // configuration section and converted to a string, in the same way as the page's other
            // data sources.
            this.SqlDS_ddlAssetService_Contract_Vendor.ConnectionString = System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            return result;
        }
        
        /// <summary>
        /// Creates the button for adding a vendor entry. Its style and width match the remove
        /// buttons, with a different caption and handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnAddService_Contract_Vendor() {
            global::System.Web.UI.WebControls.Button result;
            result = new global::System.Web.UI.WebControls.Button();
            // 
            // btnAddService_Contract_Vendor
            // 
            this.btnAddService_Contract_Vendor = result;
            this.btnAddService_Contract_Vendor.ApplyStyleSheetSkin(this);
            this.btnAddService_Contract_Vendor.ID = "btnAddService_Contract_Vendor";
            this.btnAddService_Contract_Vendor.CssClass = "btn";
            this.btnAddService_Contract_Vendor.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);
            this.btnAddService_Contract_Vendor.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "BtnAddLabel"), System.Globalization.CultureInfo.CurrentCulture);
            // btnAddField_Click handles this button, so any add button that shares that handler
            // must be told apart by the sender passed in.
            this.btnAddService_Contract_Vendor.Click += new System.EventHandler(this.btnAddField_Click);
            return result;
        }
        
        /// <summary>
        /// Creates the vendor remove button. Its properties match the contract number remove button
        /// except for the ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnRemoveService_Contract_Vendor() {
            global::System.Web.UI.WebControls.Button result;
            result = new global::System.Web.UI.WebControls.Button();
            // 
            // btnRemoveService_Contract_Vendor
            // 
            this.btnRemoveService_Contract_Vendor = result;
            this.btnRemoveService_Contract_Vendor.ApplyStyleSheetSkin(this);
            this.btnRemoveService_Contract_Vendor.ID = "btnRemoveService_Contract_Vendor";
            this.btnRemoveService_Contract_Vendor.CssClass = "btn";
            this.btnRemoveService_Contract_Vendor.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);
            this.btnRemoveService_Contract_Vendor.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "BtnRemoveLabel"), System.Globalization.CultureInfo.CurrentCulture);
            // Uses the same handler as btnRemoveService_Contract_No, so removal logic for both
            // lists runs through btnRemoveCustomField_Click.
            this.btnRemoveService_Contract_Vendor.Click += new System.EventHandler(this.btnRemoveCustomField_Click);
            return result;
        }
        
        /// <summary>
        /// Attaches the confirmation prompt to the vendor remove button, in the same way as
        /// ConfirmButtonExtender18 does for the contract number button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::AjaxControlToolkit.ConfirmButtonExtender __BuildControlConfirmButtonExtender19() {
            global::AjaxControlToolkit.ConfirmButtonExtender result;
            result = new global::AjaxControlToolkit.ConfirmButtonExtender();
            // 
            // ConfirmButtonExtender19
            // 
            this.ConfirmButtonExtender19 = result;
            this.ConfirmButtonExtender19.ApplyStyleSheetSkin(this);
            this.ConfirmButtonExtender19.ID = "ConfirmButtonExtender19";
            // This must equal the ID assigned in __BuildControlbtnRemoveService_Contract_Vendor.
            // If the ID does not match, the extender cannot find its target and the button posts
            // back with no prompt.
            this.ConfirmButtonExtender19.TargetControlID = "btnRemoveService_Contract_Vendor";
            this.ConfirmButtonExtender19.ConfirmText = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementNewDataEntryConfirmRemove"), System.Globalization.CultureInfo.CurrentCulture);
            return result;
        }
        
        /// <summary>
        /// Builds the caption for the first contact's name field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel65() {
            global::System.Web.UI.WebControls.Label result;
            result = new global::System.Web.UI.WebControls.Label();
            // 
            // Label65
            // 
            this.Label65 = result;
            this.Label65.ApplyStyleSheetSkin(this);
            this.Label65.ID = "Label65";
            // AssociatedControlID makes the label render as an HTML label whose for attribute
            // points at the textbox's client ID, so clicking the caption moves focus into the name
            // field. The string must match the ID set in
            // __BuildControltxtAssetServiceContractContact1Name.
            this.Label65.AssociatedControlID = "txtAssetServiceContractContact1Name";
            this.Label65.Font.Bold = true;
            this.Label65.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementServiceContractContact1NameLbl"), System.Globalization.CultureInfo.CurrentCulture);
            return result;
        }
        
        /// <summary>
        /// Creates the first contact's name input. The email and telephone inputs for both contacts
        /// below repeat this same set of properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAssetServiceContractContact1Name() {
            global::System.Web.UI.WebControls.TextBox result;
            result = new global::System.Web.UI.WebControls.TextBox();
            // 
            // txtAssetServiceContractContact1Name
            // 
            this.txtAssetServiceContractContact1Name = result;
            this.txtAssetServiceContractContact1Name.ApplyStyleSheetSkin(this);
            this.txtAssetServiceContractContact1Name.ID = "txtAssetServiceContractContact1Name";
            this.txtAssetServiceContractContact1Name.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
            // An onblur attribute added here is written straight into the rendered input. As a
            // result, trimTxtInput runs in the browser on this element each time focus leaves it,
            // before any postback.
            this.txtAssetServiceContractContact1Name.Attributes.Add("onblur", "trimTxtInput(this)");
            // Rendered as the input's maxlength attribute, so the browser accepts at most 100
            // characters as the user types.
            this.txtAssetServiceContractContact1Name.MaxLength = 100;
            // Applied after the skin, so this class replaces any CssClass the theme assigns to
            // textboxes.
            this.txtAssetServiceContractContact1Name.CssClass = "addEditFormField";
            return result;
        }
        
        /// <summary>
        /// Builds the caption for the first contact's email field, bound through
        /// AssociatedControlID to txtAssetServiceContractContact1Email.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel66() {
            global::System.Web.UI.WebControls.Label result;
            result = new global::System.Web.UI.WebControls.Label();
            // 
            // Label66
            // 
            this.Label66 = result;
            this.Label66.ApplyStyleSheetSkin(this);
            this.Label66.ID = "Label66";
            this.Label66.AssociatedControlID = "txtAssetServiceContractContact1Email";
            this.Label66.Font.Bold = true;
            this.Label66.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementServiceContractContact1EmailLbl"), System.Globalization.CultureInfo.CurrentCulture);
            return result;
        }
        
        /// <summary>
        /// Creates the first contact's email input. It has the same width, length limit, blur
        /// script and class as the name input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAssetServiceContractContact1Email() {
            global::System.Web.UI.WebControls.TextBox result;
            result = new global::System.Web.UI.WebControls.TextBox();
            // 
            // txtAssetServiceContractContact1Email
            // 
            this.txtAssetServiceContractContact1Email = result;
            this.txtAssetServiceContractContact1Email.ApplyStyleSheetSkin(this);
            this.txtAssetServiceContractContact1Email.ID = "txtAssetServiceContractContact1Email";
            this.txtAssetServiceContractContact1Email.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
            this.txtAssetServiceContractContact1Email.Attributes.Add("onblur", "trimTxtInput(this)");
            this.txtAssetServiceContractContact1Email.MaxLength = 100;
            this.txtAssetServiceContractContact1Email.CssClass = "addEditFormField";
            return result;
        }
        
        /// <summary>
        /// Builds the caption for the first contact's telephone field. Its resource key follows a
        /// different naming pattern from the name and email keys, so a search for the
        /// "AssetManagementServiceContract" prefix will not find it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel67() {
            global::System.Web.UI.WebControls.Label result;
            result = new global::System.Web.UI.WebControls.Label();
            // 
            // Label67
            // 
            this.Label67 = result;
            this.Label67.ApplyStyleSheetSkin(this);
            this.Label67.ID = "Label67";
            this.Label67.AssociatedControlID = "txtAssetServiceContractContact1Tel";
            this.Label67.Font.Bold = true;
            this.Label67.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetMgmtServicePrimaryContactTel"), System.Globalization.CultureInfo.CurrentCulture);
            return result;
        }
        
        /// <summary>
        /// Creates the first contact's telephone input. It is a plain text input with the same 100
        /// character limit as the name and email inputs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAssetServiceContractContact1Tel() {
            global::System.Web.UI.WebControls.TextBox result;
            result = new global::System.Web.UI.WebControls.TextBox();
            // 
            // txtAssetServiceContractContact1Tel
            // 
            this.txtAssetServiceContractContact1Tel = result;
            this.txtAssetServiceContractContact1Tel.ApplyStyleSheetSkin(this);
            this.txtAssetServiceContractContact1Tel.ID = "txtAssetServiceContractContact1Tel";
            this.txtAssetServiceContractContact1Tel.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
            this.txtAssetServiceContractContact1Tel.Attributes.Add("onblur", "trimTxtInput(this)");
            this.txtAssetServiceContractContact1Tel.MaxLength = 100;
            this.txtAssetServiceContractContact1Tel.CssClass = "addEditFormField";
            return result;
        }
        
        /// <summary>
        /// Builds the caption for the second contact's name field, linked to
        /// txtAssetServiceContractContact2Name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel68() {
            global::System.Web.UI.WebControls.Label result;
            result = new global::System.Web.UI.WebControls.Label();
            // 
            // Label68
            // 
            this.Label68 = result;
            this.Label68.ApplyStyleSheetSkin(this);
            this.Label68.ID = "Label68";
            this.Label68.AssociatedControlID = "txtAssetServiceContractContact2Name";
            this.Label68.Font.Bold = true;
            this.Label68.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementServiceContractContact2NameLbl"), System.Globalization.CultureInfo.CurrentCulture);
            return result;
        }
        
        /// <summary>
        /// Creates the second contact's name input, matching the first contact's inputs property
        /// for property.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAssetServiceContractContact2Name() {
            global::System.Web.UI.WebControls.TextBox result;
            result = new global::System.Web.UI.WebControls.TextBox();
            // 
            // txtAssetServiceContractContact2Name
            // 
            this.txtAssetServiceContractContact2Name = result;
            this.txtAssetServiceContractContact2Name.ApplyStyleSheetSkin(this);
            this.txtAssetServiceContractContact2Name.ID = "txtAssetServiceContractContact2Name";
            this.txtAssetServiceContractContact2Name.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
            this.txtAssetServiceContractContact2Name.Attributes.Add("onblur", "trimTxtInput(this)");
            this.txtAssetServiceContractContact2Name.MaxLength = 100;
            this.txtAssetServiceContractContact2Name.CssClass = "addEditFormField";
            return result;
        }
        
        /// <summary>
        /// Builds the caption for the second contact's email field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel69() {
            global::System.Web.UI.WebControls.Label result;
            result = new global::System.Web.UI.WebControls.Label();
            // 
            // Label69
            // 
            this.Label69 = result;
            this.Label69.ApplyStyleSheetSkin(this);
            this.Label69.ID = "Label69";
            this.Label69.AssociatedControlID = "txtAssetServiceContractContact2Email";
            this.Label69.Font.Bold = true;
            this.Label69.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementServiceContractContact2EmailLbl"), System.Globalization.CultureInfo.CurrentCulture);
            return result;
        }
        
        /// <summary>
        /// Creates the second contact's email input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAssetServiceContractContact2Email() {
            global::System.Web.UI.WebControls.TextBox result;
            result = new global::System.Web.UI.WebControls.TextBox();
            // 
            // txtAssetServiceContractContact2Email
            // 
            this.txtAssetServiceContractContact2Email = result;
            this.txtAssetServiceContractContact2Email.ApplyStyleSheetSkin(this);
            this.txtAssetServiceContractContact2Email.ID = "txtAssetServiceContractContact2Email";
            this.txtAssetServiceContractContact2Email.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
            this.txtAssetServiceContractContact2Email.Attributes.Add("onblur", "trimTxtInput(this)");
            this.txtAssetServiceContractContact2Email.MaxLength = 100;
            this.txtAssetServiceContractContact2Email.CssClass = "addEditFormField";
            return result;
        }
        
        /// <summary>
        /// Builds the caption for the second contact's telephone field, using the AssetMgmt key
        /// prefix like Label67.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel70() {
            global::System.Web.UI.WebControls.Label result;
            result = new global::System.Web.UI.WebControls.Label();
            // 
            // Label70
            // 
            this.Label70 = result;
            this.Label70.ApplyStyleSheetSkin(this);
            this.Label70.ID = "Label70";
            this.Label70.AssociatedControlID = "txtAssetServiceContractContact2Tel";
            this.Label70.Font.Bold = true;
            this.Label70.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetMgmtServiceSecondaryContactTel"), System.Globalization.CultureInfo.CurrentCulture);
            return result;
        }
        
        /// <summary>
        /// Creates the second contact's telephone input, the last of the six contact inputs that
        /// share identical settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAssetServiceContractContact2Tel() {
            global::System.Web.UI.WebControls.TextBox result;
            result = new global::System.Web.UI.WebControls.TextBox();
            // 
            // txtAssetServiceContractContact2Tel
            // 
            this.txtAssetServiceContractContact2Tel = result;
            this.txtAssetServiceContractContact2Tel.ApplyStyleSheetSkin(this);
            this.txtAssetServiceContractContact2Tel.ID = "txtAssetServiceContractContact2Tel";
            this.txtAssetServiceContractContact2Tel.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
            this.txtAssetServiceContractContact2Tel.Attributes.Add("onblur", "trimTxtInput(this)");
            this.txtAssetServiceContractContact2Tel.MaxLength = 100;
            this.txtAssetServiceContractContact2Tel.CssClass = "addEditFormField";
            return result;
        }
        
        /// <summary>
        /// Builds the caption for the contract start date, linked to the start date textbox so that
        /// clicking the caption focuses it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel71() {
            global::System.Web.UI.WebControls.Label result;
            result = new global::System.Web.UI.WebControls.Label();
            // 
            // Label71
            // 
            this.Label71 = result;
            this.Label71.ApplyStyleSheetSkin(this);
            this.Label71.ID = "Label71";
            this.Label71.AssociatedControlID = "txtAssetServiceContractStartDate";
            this.Label71.Font.Bold = true;
            this.Label71.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementServiceContractStartDateLbl"), System.Globalization.CultureInfo.CurrentCulture);
            return result;
        }
        
        /// <summary>
        /// Creates the start date input that CalendarExtender6 fills. Unlike the contact inputs, it
        /// has no MaxLength, blur script or CssClass.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAssetServiceContractStartDate() {
            global::System.Web.UI.WebControls.TextBox result;
            result = new global::System.Web.UI.WebControls.TextBox();
            // 
            // txtAssetServiceContractStartDate
            // 
            this.txtAssetServiceContractStartDate = result;
            this.txtAssetServiceContractStartDate.ApplyStyleSheetSkin(this);
            this.txtAssetServiceContractStartDate.ID = "txtAssetServiceContractStartDate";
            // 145 pixels, 30 pixels narrower than the contact inputs. calImg6 is rendered right
            // after it in the same table cell.
            this.txtAssetServiceContractStartDate.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            // Returning the result of filterInput from onkeydown lets that script cancel a
            // keystroke: when it returns false, the browser discards the key.
            this.txtAssetServiceContractStartDate.Attributes.Add("onkeydown", "return filterInput(event);");
            // Selecting the whole value on focus and on click means the next typed or picked value
            // replaces the old text instead of being inserted into it.
            this.txtAssetServiceContractStartDate.Attributes.Add("onfocus", "this.select();");
            this.txtAssetServiceContractStartDate.Attributes.Add("onclick", "this.select();");
            return result;
        }
        
        /// <summary>
        /// Creates the calendar icon that CalendarExtender6 uses as its popup button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image __BuildControlcalImg6() {
            global::System.Web.UI.WebControls.Image result;
            result = new global::System.Web.UI.WebControls.Image();
            // 
            // calImg6
            // 
            this.calImg6 = result;
            this.calImg6.ApplyStyleSheetSkin(this);
            // The image path has no ~ prefix, so the browser resolves it against the URL of the
            // page being shown.
            this.calImg6.ImageUrl = "images/icons/cal_icon.gif";
            this.calImg6.ID = "calImg6";
            this.calImg6.Attributes.Add("style", "vertical-align:bottom");
            return result;
        }
        
        /// <summary>
        /// Adds a popup calendar to the start date input. The popup opens when calImg6 is clicked,
        /// and the chosen date is written into the textbox.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender6() {
            global::AjaxControlToolkit.CalendarExtender result;
            result = new global::AjaxControlToolkit.CalendarExtender();
            // 
            // CalendarExtender6
            // 
            this.CalendarExtender6 = result;
            this.CalendarExtender6.ApplyStyleSheetSkin(this);
            this.CalendarExtender6.Animated = true;
            this.CalendarExtender6.ID = "CalendarExtender6";
            // The textbox and the image are both found by ID, and both are added to Panel2 before
            // this extender, so they sit in the same container.
            this.CalendarExtender6.TargetControlID = "txtAssetServiceContractStartDate";
            this.CalendarExtender6.PopupButtonID = "calImg6";
            // The start date popup opens to the top right. The end date popup, CalendarExtender7,
            // opens to the top left.
            this.CalendarExtender6.PopupPosition = global::AjaxControlToolkit.CalendarPosition.TopRight;
            return result;
        }
        
        /// <summary>
        /// Builds the caption for the contract end date, linked to txtAssetServiceContractEndDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel72() {
            global::System.Web.UI.WebControls.Label result;
            result = new global::System.Web.UI.WebControls.Label();
            // 
            // Label72
            // 
            this.Label72 = result;
            this.Label72.ApplyStyleSheetSkin(this);
            this.Label72.ID = "Label72";
            this.Label72.AssociatedControlID = "txtAssetServiceContractEndDate";
            this.Label72.Font.Bold = true;
            this.Label72.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "AssetManagementServiceContractEndDateLbl"), System.Globalization.CultureInfo.CurrentCulture);
            return result;
        }
        
        /// <summary>
        /// Creates the end date input. It has the same width and the same key, focus and click
        /// scripts as the start date input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAssetServiceContractEndDate() {
            global::System.Web.UI.WebControls.TextBox result;
            result = new global::System.Web.UI.WebControls.TextBox();
            // 
            // txtAssetServiceContractEndDate
            // 
            this.txtAssetServiceContractEndDate = result;
            this.txtAssetServiceContractEndDate.ApplyStyleSheetSkin(this);
            this.txtAssetServiceContractEndDate.ID = "txtAssetServiceContractEndDate";
            this.txtAssetServiceContractEndDate.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            this.txtAssetServiceContractEndDate.Attributes.Add("onkeydown", "return filterInput(event);");
            this.txtAssetServiceContractEndDate.Attributes.Add("onfocus", "this.select();");
            this.txtAssetServiceContractEndDate.Attributes.Add("onclick", "this.select();");
            return result;
        }
        
        /// <summary>
        /// Creates the calendar icon for the end date. It uses the same image and alignment as
        /// calImg6, with a different ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Image __BuildControlcalImg7() {
            global::System.Web.UI.WebControls.Image result;
            result = new global::System.Web.UI.WebControls.Image();
            // 
            // calImg7
            // 
            this.calImg7 = result;
            this.calImg7.ApplyStyleSheetSkin(this);
            this.calImg7.ImageUrl = "images/icons/cal_icon.gif";
            this.calImg7.ID = "calImg7";
            this.calImg7.Attributes.Add("style", "vertical-align:bottom");
            return result;
        }
        
        /// <summary>
        /// Adds a popup calendar to the end date input, opened by clicking calImg7.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender7() {
            global::AjaxControlToolkit.CalendarExtender result;
            result = new global::AjaxControlToolkit.CalendarExtender();
            // 
            // CalendarExtender7
            // 
            this.CalendarExtender7 = result;
            this.CalendarExtender7.ApplyStyleSheetSkin(this);
            this.CalendarExtender7.Animated = true;
            this.CalendarExtender7.ID = "CalendarExtender7";
            this.CalendarExtender7.TargetControlID = "txtAssetServiceContractEndDate";
            this.CalendarExtender7.PopupButtonID = "calImg7";
            // TopLeft is the only setting that differs from CalendarExtender6 apart from the IDs.
            this.CalendarExtender7.PopupPosition = global::AjaxControlToolkit.CalendarPosition.TopLeft;
            return result;
        }
        
        /// <summary>
        /// Assembles the service contract panel. Each child control is built and added in screen
        /// order, and the HTML table markup that lays them out in cells goes between the children.
        /// Every builder in this file is called once from here, and each call also sets the
        /// matching page field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControlPanel2() {
            global::System.Web.UI.WebControls.Panel result;
            result = new global::System.Web.UI.WebControls.Panel();
            System.Web.UI.IParserAccessor parserAccessor;
            // 
            // Panel2
            // 
            this.Panel2 = result;
            // TemplateControl is set to the page before any child is added, so children resolve
            // resources and relative URLs through this page.
            this.Panel2.TemplateControl = this;
            this.Panel2.ApplyStyleSheetSkin(this);
            this.Panel2.ID = "Panel2";
            // Children are added through IParserAccessor, and each AddParsedSubObject call appends
            // one control after the previous one. The sequence below is therefore the render
            // order, and moving a call moves that control to a different cell.
            parserAccessor = ((System.Web.UI.IParserAccessor)(this.Panel2));
            // Inserts a block of static markup stored in the page's resource data rather than as
            // an inline string, and the panel's first label follows it. The two numbers locate
            // that block and must not be edited by hand.
            parserAccessor.AddParsedSubObject(this.CreateResourceBasedLiteralControl(30599, 330, true));
            global::System.Web.UI.WebControls.Label label63;
            label63 = this.__BuildControlLabel63();
            parserAccessor.AddParsedSubObject(label63);
            // Closes the caption cell and opens the cell that holds the contract number list.
            // Every inline literal here closes or opens td elements, so any reordering must keep
            // those tags balanced.
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
            global::System.Web.UI.WebControls.DropDownList ddlAssetService_Contract_No1;
            ddlAssetService_Contract_No1 = this.__BuildControlddlAssetService_Contract_No();
            parserAccessor.AddParsedSubObject(ddlAssetService_Contract_No1);
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::System.Web.UI.WebControls.SqlDataSource sqlDS_ddlAssetService_Contract_No1;
            sqlDS_ddlAssetService_Contract_No1 = this.__BuildControlSqlDS_ddlAssetService_Contract_No();
            parserAccessor.AddParsedSubObject(sqlDS_ddlAssetService_Contract_No1);
            // The line break places the add and remove buttons under the dropdown and its data
            // source, inside the same cell.
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                <br />\r\n                                                                "));
            global::System.Web.UI.WebControls.Button btnAddService_Contract_No;
            btnAddService_Contract_No = this.__BuildControlbtnAddService_Contract_No();
            parserAccessor.AddParsedSubObject(btnAddService_Contract_No);
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::System.Web.UI.WebControls.Button btnRemoveService_Contract_No1;
            btnRemoveService_Contract_No1 = this.__BuildControlbtnRemoveService_Contract_No();
            parserAccessor.AddParsedSubObject(btnRemoveService_Contract_No1);
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::AjaxControlToolkit.ConfirmButtonExtender ConfirmButtonExtender18;
            ConfirmButtonExtender18 = this.__BuildControlConfirmButtonExtender18();
            // The extender follows its button in the same panel, so the ID lookup in
            // ConfirmButtonExtender18 can find btnRemoveService_Contract_No.
            parserAccessor.AddParsedSubObject(ConfirmButtonExtender18);
            // Opens a top-aligned cell for the vendor caption, so the caption stays level with the
            // top of the dropdown while the buttons below make the next cell taller.
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td style=\"vertical-align:top\">\r\n                                                                "));
            global::System.Web.UI.WebControls.Label label64;
            label64 = this.__BuildControlLabel64();
            parserAccessor.AddParsedSubObject(label64);
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
            global::System.Web.UI.WebControls.DropDownList ddlAssetService_Contract_Vendor1;
            // The vendor dropdown is added before its SqlDataSource, and binding still finds the
            // source because DataSourceID is only resolved at binding time.
            ddlAssetService_Contract_Vendor1 = this.__BuildControlddlAssetService_Contract_Vendor();
            parserAccessor.AddParsedSubObject(ddlAssetService_Contract_Vendor1);
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::System.Web.UI.WebControls.SqlDataSource sqlDS_ddlAssetService_Contract_Vendor1;
            sqlDS_ddlAssetService_Contract_Vendor1 = this.__BuildControlSqlDS_ddlAssetService_Contract_Vendor();
            parserAccessor.AddParsedSubObject(sqlDS_ddlAssetService_Contract_Vendor1);
            // As with the contract number row, the line break puts the vendor add and remove
            // buttons below the list.
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                <br />\r\n                                                                "));
            global::System.Web.UI.WebControls.Button btnAddService_Contract_Vendor1;
            btnAddService_Contract_Vendor1 = this.__BuildControlbtnAddService_Contract_Vendor();
            parserAccessor.AddParsedSubObject(btnAddService_Contract_Vendor1);
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::System.Web.UI.WebControls.Button btnRemoveService_Contract_Vendor1;
            btnRemoveService_Contract_Vendor1 = this.__BuildControlbtnRemoveService_Contract_Vendor();
            parserAccessor.AddParsedSubObject(btnRemoveService_Contract_Vendor1);
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                "));
            global::AjaxControlToolkit.ConfirmButtonExtender ConfirmButtonExtender19;
            ConfirmButtonExtender19 = this.__BuildControlConfirmButtonExtender19();
            parserAccessor.AddParsedSubObject(ConfirmButtonExtender19);
            // Another block of resource-stored markup sits between the vendor row and the first
            // contact's name caption, and the next block from resources follows the first
            // contact's email input.
            parserAccessor.AddParsedSubObject(this.CreateResourceBasedLiteralControl(30929, 324, true));
            global::System.Web.UI.WebControls.Label label65;
            label65 = this.__BuildControlLabel65();
            parserAccessor.AddParsedSubObject(label65);
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
            global::System.Web.UI.WebControls.TextBox txtAssetServiceContractContact1Name1;
            txtAssetServiceContractContact1Name1 = this.__BuildControltxtAssetServiceContractContact1Name();
            parserAccessor.AddParsedSubObject(txtAssetServiceContractContact1Name1);
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
            global::System.Web.UI.WebControls.Label label66;
            label66 = this.__BuildControlLabel66();
            parserAccessor.AddParsedSubObject(label66);
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
            global::System.Web.UI.WebControls.TextBox txtAssetServiceContractContact1Email2;
            txtAssetServiceContractContact1Email2 = this.__BuildControltxtAssetServiceContractContact1Email();
            parserAccessor.AddParsedSubObject(txtAssetServiceContractContact1Email2);
            // The contact fields are placed as caption and input pairs. Each pair is separated by
            // inline cell markup, and runs of pairs are separated by larger blocks drawn from
            // resources.
            parserAccessor.AddParsedSubObject(this.CreateResourceBasedLiteralControl(31253, 324, true));
            global::System.Web.UI.WebControls.Label label67;
            label67 = this.__BuildControlLabel67();
            parserAccessor.AddParsedSubObject(label67);
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
            global::System.Web.UI.WebControls.TextBox txtAssetServiceContractContact1Tel3;
            txtAssetServiceContractContact1Tel3 = this.__BuildControltxtAssetServiceContractContact1Tel();
            parserAccessor.AddParsedSubObject(txtAssetServiceContractContact1Tel3);
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
            global::System.Web.UI.WebControls.Label label68;
            label68 = this.__BuildControlLabel68();
            parserAccessor.AddParsedSubObject(label68);
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
            global::System.Web.UI.WebControls.TextBox txtAssetServiceContractContact2Name1;
            txtAssetServiceContractContact2Name1 = this.__BuildControltxtAssetServiceContractContact2Name();
            parserAccessor.AddParsedSubObject(txtAssetServiceContractContact2Name1);
            // After the second contact's name input, a resource-based block leads to the second
            // contact's email and telephone pairs.
            parserAccessor.AddParsedSubObject(this.CreateResourceBasedLiteralControl(31577, 324, true));
            global::System.Web.UI.WebControls.Label label69;
            label69 = this.__BuildControlLabel69();
            parserAccessor.AddParsedSubObject(label69);
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
            global::System.Web.UI.WebControls.TextBox txtAssetServiceContractContact2Email3;
            txtAssetServiceContractContact2Email3 = this.__BuildControltxtAssetServiceContractContact2Email();
            parserAccessor.AddParsedSubObject(txtAssetServiceContractContact2Email3);
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
            global::System.Web.UI.WebControls.Label label70;
            label70 = this.__BuildControlLabel70();
            parserAccessor.AddParsedSubObject(label70);
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
            global::System.Web.UI.WebControls.TextBox txtAssetServiceContractContact2Tel3;
            txtAssetServiceContractContact2Tel3 = this.__BuildControltxtAssetServiceContractContact2Tel();
            parserAccessor.AddParsedSubObject(txtAssetServiceContractContact2Tel3);
            // A resource-based block separates the second contact's telephone input from the start
            // date caption.
            parserAccessor.AddParsedSubObject(this.CreateResourceBasedLiteralControl(31901, 324, true));
            global::System.Web.UI.WebControls.Label label71;
            label71 = this.__BuildControlLabel71();
            parserAccessor.AddParsedSubObject(label71);
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
            global::System.Web.UI.WebControls.TextBox txtAssetServiceContractStartDate1;
            txtAssetServiceContractStartDate1 = this.__BuildControltxtAssetServiceContractStartDate();
            parserAccessor.AddParsedSubObject(txtAssetServiceContractStartDate1);
            // Only whitespace separates the date input, its calendar icon and its extender, so the
            // three stay together in one cell.
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t                                                "));
            global::System.Web.UI.WebControls.Image calImg6;
            calImg6 = this.__BuildControlcalImg6();
            parserAccessor.AddParsedSubObject(calImg6);
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t                                                "));
            global::AjaxControlToolkit.CalendarExtender CalendarExtender6;
            // CalendarExtender6 comes after both its textbox and its popup image, so both of its
            // ID lookups can find controls already in the panel.
            CalendarExtender6 = this.__BuildControlCalendarExtender6();
            parserAccessor.AddParsedSubObject(CalendarExtender6);
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
            global::System.Web.UI.WebControls.Label label72;
            label72 = this.__BuildControlLabel72();
            parserAccessor.AddParsedSubObject(label72);
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
            global::System.Web.UI.WebControls.TextBox txtAssetServiceContractEndDate1;
            txtAssetServiceContractEndDate1 = this.__BuildControltxtAssetServiceContractEndDate();
            parserAccessor.AddParsedSubObject(txtAssetServiceContractEndDate1);
            // The end date group repeats the start date layout: textbox, icon and extender in one
            // cell.
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t                                                "));
            global::System.Web.UI.WebControls.Image calImg7;
            calImg7 = this.__BuildControlcalImg7();
            parserAccessor.AddParsedSubObject(calImg7);
            parserAccessor.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t\t                                                "));
            global::AjaxControlToolkit.CalendarExtender CalendarExtender7;
            CalendarExtender7 = this.__BuildControlCalendarExtender7();
            parserAccessor.AddParsedSubObject(CalendarExtender7);
            // The panel closes with a final block of resource-stored markup that follows the end
            // date's extender.
            parserAccessor.AddParsedSubObject(this.CreateResourceBasedLiteralControl(32225, 283, true));
            // The returned Panel2 is the same instance stored in this.Panel2. All the controls
            // above are nested inside it, so it is the panel itself that gets placed on the page.
            return result;
        }
    }
    #endregion
}
