/*
 * Builds the lease, life-cycle, replacement and depreciation part of an asset form as server
 * controls. The pieces are captions, three lookup drop-downs with Add and Remove buttons, date
 * text boxes with pop-up calendars, and free-text fields for replacement details and monthly
 * depreciation. Each builder method creates one control, stores it in the matching page field,
 * ties it to this page, applies the theme skin, sets its ID and properties, wires its event
 * handlers and returns it. Each drop-down names its SqlDataSource by ID, so that data source must
 * sit in the same naming container when binding runs. Captions and button texts come from the
 * SMResources global resources, looked up in the current culture.
 */
namespace ASP {
    using System;
    using System.Data.SqlClient;
    using System.Globalization;
    using System.Web;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.DataVisualization.Charting;
    
    
    public partial class assetmgmt_aspx : global::AssetMgmt, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the bold caption for the lease-term row. It sets no AssociatedControlID, so the
        /// Label renders as a span and not as a label element linked to the lease-term drop-down.
        /// The DebuggerNonUserCode attribute makes the debugger step over this method while Just My
        /// Code is on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel51() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 745 "AssetMgmt/assetmgmt.aspx"
            // The page's Label51 field and the returned object are the same instance, so page code
            // can change this caption after the tree is built.
            this.Label51 = @__ctrl;
            
            #line default
            
            #line hidden
             // Setting the owning template control before the skin and the other properties ties
             // the label to this page for any lookups it does against its template.
             @__ctrl.TemplateControl = this; 
            
            #line 745 "AssetMgmt/assetmgmt.aspx"
            // The skin is applied before any explicit property, so the values set below override
            // whatever the page's stylesheet theme gives a Label. For example, Font.Bold = true
            // wins even if the skin turns bold off.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
             // The ID is the name other markup uses to find this control. Renaming it breaks any
             // FindControl call or AssociatedControlID that uses "Label51".
             @__ctrl.ID = "Label51"; 
            
            #line 745 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            
            #line hidden
            
            #line 745 "AssetMgmt/assetmgmt.aspx"
            // A missing SMResources entry makes GetGlobalResourceObject return null, and
            // Convert.ToString(null, provider) gives an empty string, so the caption goes blank
            // rather than throwing.
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementLeaseTermLbl"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the placeholder item that heads the lease-term list. Its value "-1" is what
        /// SelectedValue returns while the user has picked nothing from the AssetLease_Term table.
        /// Code that reads the selection can test for that string to treat the field as unset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control300() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 753 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Value = "-1";
            
            #line default
            
            #line hidden
            
            #line 753 "AssetMgmt/assetmgmt.aspx"
            // The placeholder text uses the same AssetManagementDDLItemNone key as the other two
            // drop-downs in this file, so all three show the same wording for "no choice".
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the item collection it is given with the single "-1" placeholder. It is called
        /// with the lease-term drop-down's Items before any data binding, so the placeholder is at
        /// index 0 when table rows are appended.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control299(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control300();
            
            #line 753 "AssetMgmt/assetmgmt.aspx"
            // Adding to the passed-in collection, rather than to a field, lets the caller decide
            // which list gets the placeholder. Here that is always ddlAssetLease_Term.Items.
            @__ctrl.Add(@__ctrl1);
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Builds the lease-term drop-down. Its rows come from SqlDS_ddlAssetLease_Term, each shown
        /// by Lease_Term text with Lease_Term_ID as value, below a fixed "-1" placeholder. A
        /// changed selection posts back at once and runs ddlAssetField_SelectedIndexChanged. After
        /// each bind, ddlAsset_OnDatabound runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlAssetLease_Term() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 746 "AssetMgmt/assetmgmt.aspx"
            // Stored in ddlAssetLease_Term so event handlers and page code can read SelectedValue
            // without searching the control tree.
            this.ddlAssetLease_Term = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 746 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
             @__ctrl.ID = "ddlAssetLease_Term"; 
            
            #line 747 "AssetMgmt/assetmgmt.aspx"
            // The data source is found by ID when the list binds, not here. A SqlDataSource with
            // ID "SqlDS_ddlAssetLease_Term" must exist in the same naming container by then, or
            // binding throws.
            @__ctrl.DataSourceID = "SqlDS_ddlAssetLease_Term";
            
            #line default
            
            #line hidden
            
            #line 748 "AssetMgmt/assetmgmt.aspx"
            // The text column must match a column name in the data source's SELECT list exactly.
            // Lease_Term is the first column of that query.
            @__ctrl.DataTextField = "Lease_Term";
            
            #line default
            
            #line hidden
            
            #line 749 "AssetMgmt/assetmgmt.aspx"
            // Lease_Term_ID becomes each item's value. For example, a row with Lease_Term "36
            // Months" and Lease_Term_ID 7 yields an item showing "36 Months" whose SelectedValue
            // is "7".
            @__ctrl.DataValueField = "Lease_Term_ID";
            
            #line default
            
            #line hidden
            
            #line 750 "AssetMgmt/assetmgmt.aspx"
            // Fixes the rendered width at 181 pixels, the same width as the other two lookup
            // lists, so the rows line up.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(181D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line hidden
            
            #line 751 "AssetMgmt/assetmgmt.aspx"
            // With AppendDataBoundItems on, binding adds the table rows after the existing items
            // instead of clearing the list. The "-1" placeholder added further down therefore
            // survives every bind. Without it, the placeholder would vanish on the first bind.
            // With it, rebinding without clearing Items would append the rows a second time.
            @__ctrl.AppendDataBoundItems = true;
            
            #line default
            
            #line hidden
            
            #line 752 "AssetMgmt/assetmgmt.aspx"
            // Every selection change submits the form right away, so SelectedIndexChanged runs on
            // that request rather than waiting for a button click.
            @__ctrl.AutoPostBack = true;
            
            #line default
            
            #line hidden
            
            #line 753 "AssetMgmt/assetmgmt.aspx"
            // The placeholder is added before any binding happens, and this order is what puts
            // "-1" ahead of the table rows. For example, rows "12" (id 1) and "24" (id 2) give
            // Items [None/-1, 12/1, 24/2].
            this.__BuildControl__control299(@__ctrl.Items);
            
            #line default
            
            #line hidden
            
            #line 754 "AssetMgmt/assetmgmt.aspx"
            // The same DataBound handler is attached to the life-cycle list, so it runs once per
            // bind of each of those two lists and gets the list as sender.
            @__ctrl.DataBound += new System.EventHandler(this.ddlAsset_OnDatabound);
            
            #line default
            
            #line hidden
            
            #line 754 "AssetMgmt/assetmgmt.aspx"
            // ddlAssetField_SelectedIndexChanged is shared by all three lookup lists in this file.
            // It receives the changed list as sender.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlAssetField_SelectedIndexChanged);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the data source behind the lease-term list. It runs a fixed SELECT with no
        /// parameters against the database named by the syamdbConnectionString entry. It does not
        /// run when created; it runs when the drop-down that names it binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDS_ddlAssetLease_Term() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line 755 "AssetMgmt/assetmgmt.aspx"
            this.SqlDS_ddlAssetLease_Term = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 756 "AssetMgmt/assetmgmt.aspx"
            // DISTINCT applies to the pair of columns. Two rows with the same Lease_Term and
            // Lease_Term_ID collapse into one, but the same text under two different IDs still
            // shows twice. Sorting is on the Lease_Term column, so the list order follows that
            // column's type and collation.
            @__ctrl.SelectCommand = "SELECT DISTINCT [Lease_Term], [Lease_Term_ID] FROM [AssetLease_Term] ORDER BY [Lease_Te" +
                "rm] ASC";
            
            #line default
            
            #line hidden
             // This ID is the one the lease-term drop-down's DataSourceID points at. The two
             // strings must stay identical.
             @__ctrl.ID = "SqlDS_ddlAssetLease_Term"; 
            
            #line 757 "AssetMgmt/assetmgmt.aspx"
            // Reads the named entry from the connectionStrings section of configuration each time
            // the control is built. All three data sources in this file use that one entry.
            @__ctrl.ConnectionString = Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Add button for the lease-term row. Clicking it posts back and runs
        /// btnAddField_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAddLease_Term() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 766 "AssetMgmt/assetmgmt.aspx"
            this.btnAddLease_Term = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 767 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
             @__ctrl.ID = "btnAddLease_Term"; 
            
            #line 768 "AssetMgmt/assetmgmt.aspx"
            // The "btn" CSS class is used by every Add and Remove button in this file, so they
            // share one look.
            @__ctrl.CssClass = "btn";
            
            #line default
            
            #line hidden
            
            #line 769 "AssetMgmt/assetmgmt.aspx"
            // All six Add and Remove buttons here are 88 pixels wide.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line hidden
            
            #line 770 "AssetMgmt/assetmgmt.aspx"
            // The caption comes from the shared BtnAddLabel resource, the same key as the other
            // Add buttons.
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnAddLabel"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            
            #line hidden
            
            #line 771 "AssetMgmt/assetmgmt.aspx"
            // btnAddField_Click is attached to all three Add buttons in this file. The button that
            // was clicked arrives as sender, which is how one handler can serve three rows.
            @__ctrl.Click += new System.EventHandler(this.btnAddField_Click);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Remove button for the lease-term row. Its click runs
        /// btnRemoveCustomField_Click, but ConfirmButtonExtender14 first asks the user in the
        /// browser, and a cancelled prompt means no post back happens.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveLease_Term() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 773 "AssetMgmt/assetmgmt.aspx"
            // Kept in btnRemoveLease_Term so page code can enable, hide or inspect the button
            // between requests.
            this.btnRemoveLease_Term = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 774 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
             @__ctrl.ID = "btnRemoveLease_Term"; 
            
            #line 775 "AssetMgmt/assetmgmt.aspx"
            // Same "btn" class as the Add button beside it.
            @__ctrl.CssClass = "btn";
            
            #line default
            
            #line hidden
            
            #line 776 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line hidden
            
            #line 777 "AssetMgmt/assetmgmt.aspx"
            // Uses the shared BtnRemoveLabel resource, so every Remove button shows the same text.
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnRemoveLabel"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            
            #line hidden
            
            #line 778 "AssetMgmt/assetmgmt.aspx"
            // btnRemoveCustomField_Click is attached to all three Remove buttons in this file and
            // gets the clicked one as sender.
            @__ctrl.Click += new System.EventHandler(this.btnRemoveCustomField_Click);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the client-side confirmation for the lease-term Remove button. The extender adds
        /// a browser confirm dialog to its target's click. Choosing OK lets the post back proceed,
        /// and Cancel stops it, so the server handler never runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ConfirmButtonExtender __BuildControlConfirmButtonExtender14() {
            AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ConfirmButtonExtender();
            
            #line 780 "AssetMgmt/assetmgmt.aspx"
            // Stored in ConfirmButtonExtender14 so page code can change the prompt or turn it off.
            this.ConfirmButtonExtender14 = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 781 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
             @__ctrl.ID = "ConfirmButtonExtender14"; 
            
            #line 782 "AssetMgmt/assetmgmt.aspx"
            // The target is found by the ID string "btnRemoveLease_Term". Renaming that button
            // without changing this value leaves the extender without a target and causes an error
            // when the page renders.
            @__ctrl.TargetControlID = "btnRemoveLease_Term";
            
            #line default
            
            #line hidden
            
            #line 783 "AssetMgmt/assetmgmt.aspx"
            // The prompt comes from AssetManagementNewDataEntryConfirmRemove, the same key the
            // life-cycle Remove confirmation uses.
            @__ctrl.ConfirmText = Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementNewDataEntryConfirmRemove"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold caption for the lease end date. AssociatedControlID makes it render as a
        /// label element whose for attribute points at txtAssetLeaseEndDate, so clicking the
        /// caption puts focus in that box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel52() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 808 "AssetMgmt/assetmgmt.aspx"
            this.Label52 = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 808 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
             @__ctrl.ID = "Label52"; 
            
            #line 808 "AssetMgmt/assetmgmt.aspx"
            // The associated control is looked up by ID when the label renders. A
            // txtAssetLeaseEndDate control must be reachable from here by then, or rendering
            // throws.
            @__ctrl.AssociatedControlID = "txtAssetLeaseEndDate";
            
            #line default
            
            #line hidden
            
            #line 808 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            
            #line hidden
            
            #line 808 "AssetMgmt/assetmgmt.aspx"
            // A missing resource gives an empty caption rather than an error, as with the other
            // labels.
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementLeaseEndDateLbl"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the lease end date text box. The CalendarExtender4 pop-up fills it. Key presses
        /// pass through filterInput, and the whole text is selected on focus or click so a new
        /// value replaces the old one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAssetLeaseEndDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 802 "AssetMgmt/assetmgmt.aspx"
            this.txtAssetLeaseEndDate = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 803 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
             @__ctrl.ID = "txtAssetLeaseEndDate"; 
            
            #line 804 "AssetMgmt/assetmgmt.aspx"
            // The date boxes in this file are 145 pixels wide, narrower than the 175-pixel text
            // fields, which leaves room for the calendar icon beside them.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line hidden
            
            #line 805 "AssetMgmt/assetmgmt.aspx"
            // The handler returns the result of filterInput(event). When that function returns
            // false, the browser drops the key press, so typing into the box is limited to what
            // that function allows.
            @__ctrl.Attributes.Add("onkeydown", "return filterInput(event);");
            
            #line default
            
            #line hidden
            
            #line 806 "AssetMgmt/assetmgmt.aspx"
            // Selecting all the text on focus means the first key press or a calendar pick
            // replaces the whole value instead of adding to it.
            @__ctrl.Attributes.Add("onfocus", "this.select();");
            
            #line default
            
            #line hidden
            
            #line 806 "AssetMgmt/assetmgmt.aspx"
            // The click handler repeats the select, because clicking inside an already focused box
            // would otherwise only move the caret.
            @__ctrl.Attributes.Add("onclick", "this.select();");
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the calendar icon next to the lease end date. CalendarExtender4 names it as its
        /// pop-up button, so clicking the image opens that calendar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlcalImg4() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            
            #line 769 "AssetMgmt/assetmgmt.aspx"
            // Stored in calImg4 so the page can hide the icon along with its date box.
            this.calImg4 = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 770 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 772 "AssetMgmt/assetmgmt.aspx"
            // The image path is relative, so it resolves against the folder of the page that
            // renders it, and moving the page changes which file is loaded.
            @__ctrl.ImageUrl = "images/icons/cal_icon.gif";
            
            #line default
            
            #line hidden
             // CalendarExtender4 finds this image by the ID "calImg4". The two strings must match.
             @__ctrl.ID = "calImg4"; 
            
            #line 773 "AssetMgmt/assetmgmt.aspx"
            // Bottom vertical alignment lines the icon up with the text box baseline in the same
            // row.
            @__ctrl.Attributes.Add("style", "vertical-align:bottom");
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the pop-up calendar for the lease end date. It attaches to txtAssetLeaseEndDate
        /// and opens from calImg4, and a picked date is written into the text box as text. The
        /// server still receives only that text on post back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender4() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            
            #line 775 "AssetMgmt/assetmgmt.aspx"
            this.CalendarExtender4 = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 776 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 777 "AssetMgmt/assetmgmt.aspx"
            // Animated turns on the calendar's open and close transitions in the browser.
            @__ctrl.Animated = true;
            
            #line default
            
            #line hidden
             @__ctrl.ID = "CalendarExtender4"; 
            
            #line 778 "AssetMgmt/assetmgmt.aspx"
            // The target text box is looked up by ID "txtAssetLeaseEndDate" when the page renders.
            // Renaming the box means changing this string too.
            @__ctrl.TargetControlID = "txtAssetLeaseEndDate";
            
            #line default
            
            #line hidden
            
            #line 779 "AssetMgmt/assetmgmt.aspx"
            // Names the image that opens the calendar. Without a pop-up button the calendar opens
            // when the text box gets focus.
            @__ctrl.PopupButtonID = "calImg4";
            
            #line default
            
            #line hidden
            
            #line 780 "AssetMgmt/assetmgmt.aspx"
            // The end-date calendar opens to the top left of its box, while the start-date and
            // replacement-date calendars open to the top right.
            @__ctrl.PopupPosition = AjaxControlToolkit.CalendarPosition.TopLeft;
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold caption for the lease start date. It is linked through
        /// AssociatedControlID to txtAssetLeaseStartDate, so clicking the caption focuses that box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel53() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 782 "AssetMgmt/assetmgmt.aspx"
            this.Label53 = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 782 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
             @__ctrl.ID = "Label53"; 
            
            #line 782 "AssetMgmt/assetmgmt.aspx"
            // As with the end-date caption, the associated ID must resolve to a real control at
            // render time.
            @__ctrl.AssociatedControlID = "txtAssetLeaseStartDate";
            
            #line default
            
            #line hidden
            
            #line 782 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            
            #line hidden
            
            #line 782 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementLeaseStartDateLbl"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the lease start date text box. It has the same key filter, select-on-focus
        /// behaviour and width as the end date box, and CalendarExtender3 fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAssetLeaseStartDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 776 "AssetMgmt/assetmgmt.aspx"
            this.txtAssetLeaseStartDate = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 777 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
             @__ctrl.ID = "txtAssetLeaseStartDate"; 
            
            #line 778 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line hidden
            
            #line 779 "AssetMgmt/assetmgmt.aspx"
            // Same filterInput gate as the end date. A false return cancels the key press.
            @__ctrl.Attributes.Add("onkeydown", "return filterInput(event);");
            
            #line default
            
            #line hidden
            
            #line 780 "AssetMgmt/assetmgmt.aspx"
            // On focus the whole text is selected, so a new date replaces the old one in full.
            @__ctrl.Attributes.Add("onfocus", "this.select();");
            
            #line default
            
            #line hidden
            
            #line 780 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Attributes.Add("onclick", "this.select();");
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the calendar icon that CalendarExtender3 uses to open the start-date pop-up.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlcalImg3() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            
            #line 743 "AssetMgmt/assetmgmt.aspx"
            this.calImg3 = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 744 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 746 "AssetMgmt/assetmgmt.aspx"
            // Uses the same relative icon path as the other date rows, so all calendar icons come
            // from one file.
            @__ctrl.ImageUrl = "images/icons/cal_icon.gif";
            
            #line default
            
            #line hidden
             @__ctrl.ID = "calImg3"; 
            
            #line 747 "AssetMgmt/assetmgmt.aspx"
            // Bottom alignment keeps the icon level with its text box.
            @__ctrl.Attributes.Add("style", "vertical-align:bottom");
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the pop-up calendar for the lease start date. It targets txtAssetLeaseStartDate
        /// and opens from calImg3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender3() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            
            #line 749 "AssetMgmt/assetmgmt.aspx"
            this.CalendarExtender3 = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 750 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 751 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Animated = true;
            
            #line default
            
            #line hidden
             @__ctrl.ID = "CalendarExtender3"; 
            
            #line 752 "AssetMgmt/assetmgmt.aspx"
            // The target ID string must stay in step with the start date text box's ID.
            @__ctrl.TargetControlID = "txtAssetLeaseStartDate";
            
            #line default
            
            #line hidden
            
            #line 753 "AssetMgmt/assetmgmt.aspx"
            // calImg3 is the start-date icon. Pointing this at another row's icon would open this
            // calendar from that icon.
            @__ctrl.PopupButtonID = "calImg3";
            
            #line default
            
            #line hidden
            
            #line 754 "AssetMgmt/assetmgmt.aspx"
            // Opens to the top right, unlike the end-date calendar, which opens to the top left.
            @__ctrl.PopupPosition = AjaxControlToolkit.CalendarPosition.TopRight;
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold caption for the life-cycle row. Like the lease-term caption, it has no
        /// AssociatedControlID and renders as a span rather than a label element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel54() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 815 "AssetMgmt/assetmgmt.aspx"
            this.Label54 = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 815 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
             @__ctrl.ID = "Label54"; 
            
            #line 815 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            
            #line hidden
            
            #line 815 "AssetMgmt/assetmgmt.aspx"
            // The caption text comes from AssetManagementLifeCycleLbl. An empty string shows if
            // the key is missing.
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementLifeCycleLbl"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "-1" placeholder item for the life-cycle list, in the same form as the
        /// lease-term placeholder. "-1" is the selected value while no table row is chosen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control302() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 823 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Value = "-1";
            
            #line default
            
            #line hidden
            
            #line 823 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the life-cycle placeholder into the collection it receives. It is called with
        /// ddlAssetLife_Cycle_Months.Items before binding, so the placeholder stays at index 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control301(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control302();
            
            #line 823 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Builds the life-cycle drop-down. Its rows come from SqlDS_ddlAssetLife_Cycle_Months,
        /// shown by Life_Cycle_Months with Life_Cycle_Months_ID as value, below the "-1"
        /// placeholder. It posts back on change and shares both event handlers with the lease-term
        /// list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlAssetLife_Cycle_Months() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 816 "AssetMgmt/assetmgmt.aspx"
            this.ddlAssetLife_Cycle_Months = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 816 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
             @__ctrl.ID = "ddlAssetLife_Cycle_Months"; 
            
            #line 817 "AssetMgmt/assetmgmt.aspx"
            // Resolved by ID at bind time. The data source built below must keep the ID
            // "SqlDS_ddlAssetLife_Cycle_Months".
            @__ctrl.DataSourceID = "SqlDS_ddlAssetLife_Cycle_Months";
            
            #line default
            
            #line hidden
            
            #line 818 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.DataTextField = "Life_Cycle_Months";
            
            #line default
            
            #line hidden
            
            #line 819 "AssetMgmt/assetmgmt.aspx"
            // The ID column becomes the item value. For a row with Life_Cycle_Months "48" and ID
            // 5, the item reads "48" and SelectedValue gives "5".
            @__ctrl.DataValueField = "Life_Cycle_Months_ID";
            
            #line default
            
            #line hidden
            
            #line 820 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(181D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line hidden
            
            #line 821 "AssetMgmt/assetmgmt.aspx"
            // Appending keeps the placeholder in front of the bound rows across binds, as on the
            // lease-term list.
            @__ctrl.AppendDataBoundItems = true;
            
            #line default
            
            #line hidden
            
            #line 822 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            
            #line hidden
            
            #line 823 "AssetMgmt/assetmgmt.aspx"
            // Adding the placeholder before binding is what places it first in the list.
            this.__BuildControl__control301(@__ctrl.Items);
            
            #line default
            
            #line hidden
            
            #line 824 "AssetMgmt/assetmgmt.aspx"
            // Shares ddlAsset_OnDatabound with the lease-term list. The handler gets this list as
            // sender.
            @__ctrl.DataBound += new System.EventHandler(this.ddlAsset_OnDatabound);
            
            #line default
            
            #line hidden
            
            #line 824 "AssetMgmt/assetmgmt.aspx"
            // Post back from this list runs the same SelectedIndexChanged handler as the other two
            // lookups.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlAssetField_SelectedIndexChanged);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the life-cycle data source: a fixed, unparameterised SELECT run against the
        /// syamdbConnectionString database when the life-cycle list binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDS_ddlAssetLife_Cycle_Months() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line 825 "AssetMgmt/assetmgmt.aspx"
            this.SqlDS_ddlAssetLife_Cycle_Months = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 826 "AssetMgmt/assetmgmt.aspx"
            // DISTINCT removes only rows whose text and ID both repeat, and rows are sorted by the
            // Life_Cycle_Months column.
            @__ctrl.SelectCommand = "SELECT DISTINCT [Life_Cycle_Months], [Life_Cycle_Months_ID] FROM [AssetLife_Cycle_Mon" +
                "ths] ORDER BY [Life_Cycle_Months] ASC";
            
            #line default
            
            #line hidden
             @__ctrl.ID = "SqlDS_ddlAssetLife_Cycle_Months"; 
            
            #line 827 "AssetMgmt/assetmgmt.aspx"
            // Uses the same connection string entry as the other two data sources.
            @__ctrl.ConnectionString = Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Add button for the life-cycle row. It runs the shared btnAddField_Click,
        /// which tells the rows apart through sender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAddLife_Cycle_Months() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 836 "AssetMgmt/assetmgmt.aspx"
            this.btnAddLife_Cycle_Months = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 837 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
             @__ctrl.ID = "btnAddLife_Cycle_Months"; 
            
            #line 838 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.CssClass = "btn";
            
            #line default
            
            #line hidden
            
            #line 839 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line hidden
            
            #line 840 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnAddLabel"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            
            #line hidden
            
            #line 841 "AssetMgmt/assetmgmt.aspx"
            // Same shared Add handler as the lease-term and depreciation-method Add buttons.
            @__ctrl.Click += new System.EventHandler(this.btnAddField_Click);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Remove button for the life-cycle row. ConfirmButtonExtender15 asks the user
        /// first, and only a confirmed click posts back to btnRemoveCustomField_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveLife_Cycle_Months() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 843 "AssetMgmt/assetmgmt.aspx"
            this.btnRemoveLife_Cycle_Months = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 844 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
             @__ctrl.ID = "btnRemoveLife_Cycle_Months"; 
            
            #line 845 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.CssClass = "btn";
            
            #line default
            
            #line hidden
            
            #line 846 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line hidden
            
            #line 847 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnRemoveLabel"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            
            #line hidden
            
            #line 848 "AssetMgmt/assetmgmt.aspx"
            // Same shared Remove handler as the other Remove buttons, with the clicked button as
            // sender.
            @__ctrl.Click += new System.EventHandler(this.btnRemoveCustomField_Click);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the browser confirmation for the life-cycle Remove button. Cancelling the dialog
        /// stops the post back, so nothing reaches the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ConfirmButtonExtender __BuildControlConfirmButtonExtender15() {
            AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ConfirmButtonExtender();
            
            #line 850 "AssetMgmt/assetmgmt.aspx"
            this.ConfirmButtonExtender15 = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 851 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
             @__ctrl.ID = "ConfirmButtonExtender15"; 
            
            #line 852 "AssetMgmt/assetmgmt.aspx"
            // Bound by the ID string "btnRemoveLife_Cycle_Months". That string must match the
            // button's ID for the prompt to attach.
            @__ctrl.TargetControlID = "btnRemoveLife_Cycle_Months";
            
            #line default
            
            #line hidden
            
            #line 853 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ConfirmText = Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementNewDataEntryConfirmRemove"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold caption for the replacement text field. Through AssociatedControlID it
        /// renders as a label element that focuses txtAssetReplaceWith when clicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel55() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 878 "AssetMgmt/assetmgmt.aspx"
            this.Label55 = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 878 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
             @__ctrl.ID = "Label55"; 
            
            #line 878 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.AssociatedControlID = "txtAssetReplaceWith";
            
            #line default
            
            #line hidden
            
            #line 878 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            
            #line hidden
            
            #line 878 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementReplaceWithLbl"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the free-text field for what the asset is replaced with. Leading and trailing
        /// spaces are trimmed in the browser when the box loses focus, and the browser accepts at
        /// most 100 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAssetReplaceWith() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 886 "AssetMgmt/assetmgmt.aspx"
            this.txtAssetReplaceWith = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 887 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
             @__ctrl.ID = "txtAssetReplaceWith"; 
            
            #line 888 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line hidden
            
            #line 889 "AssetMgmt/assetmgmt.aspx"
            // trimTxtInput runs on blur, so trimming happens in the browser as the user leaves the
            // field and not when the value is read on the server.
            @__ctrl.Attributes.Add("onblur", "trimTxtInput(this)");
            
            #line default
            
            #line hidden
            
            #line 890 "AssetMgmt/assetmgmt.aspx"
            // MaxLength renders as the input's maxlength attribute, so the 100-character limit is
            // applied by the browser while typing.
            @__ctrl.MaxLength = 100;
            
            #line default
            
            #line hidden
            
            #line 891 "AssetMgmt/assetmgmt.aspx"
            // The addEditFormField class is shared with the replacement cost field. The monthly
            // depreciation box does not set it.
            @__ctrl.CssClass = "addEditFormField";
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold caption linked to txtAssetReplacementCost, so clicking it focuses the
        /// cost box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel56() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 901 "AssetMgmt/assetmgmt.aspx"
            this.Label56 = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 901 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
             @__ctrl.ID = "Label56"; 
            
            #line 901 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.AssociatedControlID = "txtAssetReplacementCost";
            
            #line default
            
            #line hidden
            
            #line 901 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            
            #line hidden
            
            #line 901 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementReplacementCostLbl"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the replacement cost text box: 175 pixels wide, trimmed on blur, limited to 16
        /// characters in the browser. The value arrives at the server as plain text, and nothing in
        /// this builder checks that it is numeric.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAssetReplacementCost() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 909 "AssetMgmt/assetmgmt.aspx"
            this.txtAssetReplacementCost = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 910 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
             @__ctrl.ID = "txtAssetReplacementCost"; 
            
            #line 911 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line hidden
            
            #line 912 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Attributes.Add("onblur", "trimTxtInput(this)");
            
            #line default
            
            #line hidden
            
            #line 913 "AssetMgmt/assetmgmt.aspx"
            // A 16-character cap allows, for example, "1234567890123.45", which is exactly 16
            // characters with the point.
            @__ctrl.MaxLength = 16;
            
            #line default
            
            #line hidden
            
            #line 914 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.CssClass = "addEditFormField";
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold caption for the scheduled replacement date, linked to
        /// txtAssetReplacementDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel57() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 924 "AssetMgmt/assetmgmt.aspx"
            this.Label57 = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 924 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
             @__ctrl.ID = "Label57"; 
            
            #line 924 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.AssociatedControlID = "txtAssetReplacementDate";
            
            #line default
            
            #line hidden
            
            #line 924 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            
            #line hidden
            
            #line 924 "AssetMgmt/assetmgmt.aspx"
            // The text comes from AssetManagementScheduledReplacementDateLbl, and an empty caption
            // shows if that key is missing.
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementScheduledReplacementDateLbl"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the scheduled replacement date box. It behaves like the two lease date boxes:
        /// filtered key presses, whole-text selection on focus or click, and a pop-up calendar from
        /// CalendarExtender5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAssetReplacementDate() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 932 "AssetMgmt/assetmgmt.aspx"
            this.txtAssetReplacementDate = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 933 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
             @__ctrl.ID = "txtAssetReplacementDate"; 
            
            #line 934 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(145D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line hidden
            
            #line 935 "AssetMgmt/assetmgmt.aspx"
            // Key presses go through the same filterInput function as the lease dates. A false
            // return drops the key.
            @__ctrl.Attributes.Add("onkeydown", "return filterInput(event);");
            
            #line default
            
            #line hidden
            
            #line 936 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Attributes.Add("onfocus", "this.select();");
            
            #line default
            
            #line hidden
            
            #line 936 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Attributes.Add("onclick", "this.select();");
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the calendar icon for the replacement date. CalendarExtender5 opens from it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlcalImg5() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            
            #line 842 "AssetMgmt/assetmgmt.aspx"
            this.calImg5 = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 843 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 845 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ImageUrl = "images/icons/cal_icon.gif";
            
            #line default
            
            #line hidden
             // CalendarExtender5 finds this icon by "calImg5", so the two strings must match.
             @__ctrl.ID = "calImg5"; 
            
            #line 846 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Attributes.Add("style", "vertical-align:bottom");
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the pop-up calendar for the scheduled replacement date. It targets
        /// txtAssetReplacementDate, opens from calImg5, animates and opens to the top right.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.CalendarExtender __BuildControlCalendarExtender5() {
            AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.CalendarExtender();
            
            #line 848 "AssetMgmt/assetmgmt.aspx"
            this.CalendarExtender5 = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 849 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
            
            #line 850 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Animated = true;
            
            #line default
            
            #line hidden
             @__ctrl.ID = "CalendarExtender5"; 
            
            #line 851 "AssetMgmt/assetmgmt.aspx"
            // The target ID must stay in step with the replacement date text box.
            @__ctrl.TargetControlID = "txtAssetReplacementDate";
            
            #line default
            
            #line hidden
            
            #line 852 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.PopupButtonID = "calImg5";
            
            #line default
            
            #line hidden
            
            #line 853 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.PopupPosition = AjaxControlToolkit.CalendarPosition.TopRight;
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold caption linked to txtAssetMonthlyDepreciation. Clicking the caption
        /// focuses that box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel58() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 946 "AssetMgmt/assetmgmt.aspx"
            this.Label58 = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 946 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
             @__ctrl.ID = "Label58"; 
            
            #line 946 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.AssociatedControlID = "txtAssetMonthlyDepreciation";
            
            #line default
            
            #line hidden
            
            #line 946 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            
            #line hidden
            
            #line 946 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementMonthlyDepreciationLbl"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the monthly depreciation text box: 175 pixels wide, trimmed on blur, 16
        /// characters at most in the browser. Unlike the replacement fields, it sets no CssClass,
        /// so only the theme skin styles it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtAssetMonthlyDepreciation() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 954 "AssetMgmt/assetmgmt.aspx"
            this.txtAssetMonthlyDepreciation = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 955 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
             @__ctrl.ID = "txtAssetMonthlyDepreciation"; 
            
            #line 956 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line hidden
            
            #line 957 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Attributes.Add("onblur", "trimTxtInput(this)");
            
            #line default
            
            #line hidden
            
            #line 958 "AssetMgmt/assetmgmt.aspx"
            // Same 16-character browser limit as the replacement cost, so both amount fields
            // accept values of the same length.
            @__ctrl.MaxLength = 16;
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold caption linked to the depreciation-method drop-down. Clicking it moves
        /// focus to that list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel59() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            #line 964 "AssetMgmt/assetmgmt.aspx"
            this.Label59 = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 964 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
             @__ctrl.ID = "Label59"; 
            
            #line 964 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.AssociatedControlID = "ddlAssetDepreciationMethod";
            
            #line default
            
            #line hidden
            
            #line 964 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            
            #line hidden
            
            #line 964 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDepreciationMethodLbl"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "-1" placeholder for the depreciation-method list. Its text uses the same
        /// None resource as the other two lists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListItem __BuildControl__control304() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            
            #line 973 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Value = "-1";
            
            #line default
            
            #line hidden
            
            #line 973 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the depreciation-method placeholder to the collection passed in, before binding, so
        /// it stays first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control303(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control304();
            
            #line 973 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Add(@__ctrl1);
            
            #line default
            
            #line hidden
        }
        
        /// <summary>
        /// Builds the depreciation-method drop-down. Rows come from
        /// SqlDS_ddlAssetDepreciationMethod, shown by DepreciationMethod with DepreciationMethod_ID
        /// as value, below the "-1" placeholder. It posts back on change. After binding it runs its
        /// own ddlAssetDepreciationMethod_DataBound handler, not the ddlAsset_OnDatabound handler
        /// the other two lists share.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlAssetDepreciationMethod() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            
            #line 965 "AssetMgmt/assetmgmt.aspx"
            this.ddlAssetDepreciationMethod = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 965 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
             @__ctrl.ID = "ddlAssetDepreciationMethod"; 
            
            #line 966 "AssetMgmt/assetmgmt.aspx"
            // Resolved by ID when the list binds, so the data source below must keep the ID
            // "SqlDS_ddlAssetDepreciationMethod".
            @__ctrl.DataSourceID = "SqlDS_ddlAssetDepreciationMethod";
            
            #line default
            
            #line hidden
            
            #line 967 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.DataTextField = "DepreciationMethod";
            
            #line default
            
            #line hidden
            
            #line 968 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.DataValueField = "DepreciationMethod_ID";
            
            #line default
            
            #line hidden
            
            #line 969 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(181D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line hidden
            
            #line 970 "AssetMgmt/assetmgmt.aspx"
            // Appending bound rows after the existing items keeps the placeholder at index 0.
            @__ctrl.AppendDataBoundItems = true;
            
            #line default
            
            #line hidden
            
            #line 971 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            
            #line hidden
            
            #line 972 "AssetMgmt/assetmgmt.aspx"
            // The placeholder goes in before binding, as on the other two lists.
            this.__BuildControl__control303(@__ctrl.Items);
            
            #line default
            
            #line hidden
            
            #line 973 "AssetMgmt/assetmgmt.aspx"
            // This list has its own DataBound handler, so work done after binding here can differ
            // from the lease-term and life-cycle lists.
            @__ctrl.DataBound += new System.EventHandler(this.ddlAssetDepreciationMethod_DataBound);
            
            #line default
            
            #line hidden
            
            #line 973 "AssetMgmt/assetmgmt.aspx"
            // A selection change still goes to the same SelectedIndexChanged handler as the other
            // lookups.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlAssetField_SelectedIndexChanged);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the data source for depreciation methods: a fixed SELECT of distinct method and
        /// ID pairs, sorted by method text, run against the syamdbConnectionString database when
        /// the list binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDS_ddlAssetDepreciationMethod() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            
            #line 974 "AssetMgmt/assetmgmt.aspx"
            this.SqlDS_ddlAssetDepreciationMethod = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 975 "AssetMgmt/assetmgmt.aspx"
            // As with the other lookups, DISTINCT covers both columns, so one method name stored
            // under two IDs still appears twice.
            @__ctrl.SelectCommand = "SELECT DISTINCT [DepreciationMethod], [DepreciationMethod_ID] FROM [AssetDepreciati" +
                "onMethod] ORDER BY [DepreciationMethod] ASC";
            
            #line default
            
            #line hidden
             @__ctrl.ID = "SqlDS_ddlAssetDepreciationMethod"; 
            
            #line 976 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ConnectionString = Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Add button for the depreciation-method row. It is wired to the shared
        /// btnAddField_Click, and the clicked button arrives as sender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAddDeprMethod() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 985 "AssetMgmt/assetmgmt.aspx"
            this.btnAddDeprMethod = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 986 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
             @__ctrl.ID = "btnAddDeprMethod"; 
            
            #line 987 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.CssClass = "btn";
            
            #line default
            
            #line hidden
            
            #line 988 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line hidden
            
            #line 989 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnAddLabel"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            
            #line hidden
            
            #line 990 "AssetMgmt/assetmgmt.aspx"
            // This is the third Add button on the same handler, which tells the rows apart only
            // through sender.
            @__ctrl.Click += new System.EventHandler(this.btnAddField_Click);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Remove button for the depreciation-method row. It posts back to the shared
        /// btnRemoveCustomField_Click with the clicked button as sender.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveDeprMethod() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            
            #line 992 "AssetMgmt/assetmgmt.aspx"
            this.btnRemoveDeprMethod = @__ctrl;
            
            #line default
            
            #line hidden
             @__ctrl.TemplateControl = this; 
            
            #line 993 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            
            #line hidden
             @__ctrl.ID = "btnRemoveDeprMethod"; 
            
            #line 994 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.CssClass = "btn";
            
            #line default
            
            #line hidden
            
            #line 995 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(88D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            
            #line hidden
            
            #line 996 "AssetMgmt/assetmgmt.aspx"
            @__ctrl.Text = Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnRemoveLabel"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            
            #line hidden
            
            #line 997 "AssetMgmt/assetmgmt.aspx"
            // Same Remove handler as the lease-term and life-cycle Remove buttons.
            @__ctrl.Click += new System.EventHandler(this.btnRemoveCustomField_Click);
            
            #line default
            
            #line hidden
            return @__ctrl;
        }
    }
}
