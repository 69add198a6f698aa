/*
 * Builds the audit section of the asset page: a legend that pairs status words with colour
 * swatches, an audit state label, a reconcile button with a red error label, two hidden fields,
 * and the columns of an audit-detail grid. Each builder method creates one control, usually
 * applies the page's skin, sets its ID and fixed properties, and returns it. Container builders
 * call their child builders in a fixed order and insert them between literal markup, so the
 * rendered HTML follows that order. Template columns pair a header builder with an item builder,
 * and item controls attach DataBinding handlers that fill each row when it is bound: buttons
 * receive their container's index as CommandArgument, and text boxes receive audit field values.
 * Single controls are stored in page fields, while repeated template controls are not, so those
 * are reachable only through their row.
 */
using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
public partial class assetmgmt_aspx : global::AssetMgmt, System.Web.IHttpHandler
{
/// <summary>
/// Runs when the header "accept all" button is data-bound. It casts the button's binding container
/// to IDataItemContainer and writes that container's DataItemIndex into CommandArgument as
/// current-culture text, so an index of 4 becomes "4". The button is built into a header template,
/// so the index comes from the header row's container rather than from a data row. The cast throws
/// if the button is ever placed in a container that does not implement IDataItemContainer.
/// </summary>
public void __DataBinding__control88(object sender, EventArgs e)
{
    Button button = (Button)sender;
    IDataItemContainer dataItemContainer = (IDataItemContainer)button.BindingContainer;
    button.CommandArgument = Convert.ToString(dataItemContainer.DataItemIndex, (IFormatProvider)CultureInfo.CurrentCulture);
}

/// <summary>
/// Same steps for the header "remove all" button, so its "removeall" command carries the header
/// container's index as text.
/// </summary>
public void __DataBinding__control89(object sender, EventArgs e)
{
    Button button = (Button)sender;
    IDataItemContainer dataItemContainer = (IDataItemContainer)button.BindingContainer;
    button.CommandArgument = Convert.ToString(dataItemContainer.DataItemIndex, (IFormatProvider)CultureInfo.CurrentCulture);
}

/// <summary>
/// Per-row "accept" button: CommandArgument becomes the index of the item bound to this row, so the
/// command that posts back identifies its item. For the item at index 2 the argument is "2". The
/// value is only set when the row is data-bound, not when the button is created.
/// </summary>
public void __DataBinding__control91(object sender, EventArgs e)
{
    Button button = (Button)sender;
    IDataItemContainer dataItemContainer = (IDataItemContainer)button.BindingContainer;
    button.CommandArgument = Convert.ToString(dataItemContainer.DataItemIndex, (IFormatProvider)CultureInfo.CurrentCulture);
}

/// <summary>
/// Per-row "remove" button, with the same index text as the accept button in that row, so both
/// commands point at the same item.
/// </summary>
public void __DataBinding__control92(object sender, EventArgs e)
{
    Button button = (Button)sender;
    IDataItemContainer dataItemContainer = (IDataItemContainer)button.BindingContainer;
    button.CommandArgument = Convert.ToString(dataItemContainer.DataItemIndex, (IFormatProvider)CultureInfo.CurrentCulture);
}

/// <summary>
/// Fills a row's serial-number text box from the bound item's "auditSerialNumber" member.
/// DataBinder.Eval resolves the name on the item at bind time and throws if no such member exists.
/// Convert.ToString turns a null value into an empty string.
/// </summary>
public void __DataBinding__control99(object sender, EventArgs e)
{
    TextBox textBox = (TextBox)sender;
    IDataItemContainer dataItemContainer = (IDataItemContainer)textBox.BindingContainer;
    textBox.Text = Convert.ToString(DataBinder.Eval(dataItemContainer.DataItem, "auditSerialNumber"), (IFormatProvider)CultureInfo.CurrentCulture);
}

/// <summary>
/// Same lookup for "auditAssetNumber", writing into the asset-number text box of the same row.
/// </summary>
public void __DataBinding__control105(object sender, EventArgs e)
{
    TextBox textBox = (TextBox)sender;
    IDataItemContainer dataItemContainer = (IDataItemContainer)textBox.BindingContainer;
    textBox.Text = Convert.ToString(DataBinder.Eval(dataItemContainer.DataItem, "auditAssetNumber"), (IFormatProvider)CultureInfo.CurrentCulture);
}

/// <summary>
/// Same lookup for "auditName", writing into the name text box of the same row.
/// </summary>
public void __DataBinding__control111(object sender, EventArgs e)
{
    TextBox textBox = (TextBox)sender;
    IDataItemContainer dataItemContainer = (IDataItemContainer)textBox.BindingContainer;
    textBox.Text = Convert.ToString(DataBinder.Eval(dataItemContainer.DataItem, "auditName"), (IFormatProvider)CultureInfo.CurrentCulture);
}

	/// <summary>
	/// Creates the "NEW" legend label and keeps it in lblNewItem so page code can reach it. The
	/// skin is applied before the ID, text and style are set, so these explicit values take
	/// precedence over any values from the skin.
	/// </summary>
	private System.Web.UI.WebControls.Label __BuildControllblNewItem() {
		System.Web.UI.WebControls.Label __ctrl;
		 lblNewItem = __ctrl = new System.Web.UI.WebControls.Label();
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.ID = "lblNewItem";
		__ctrl.Text = "NEW";
		((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "float:left;padding:2px 8px;");
		return __ctrl;
	}
	
	/// <summary>
	/// Creates the "UPDATED" legend label in lblChange. Its 20px left margin separates it from the
	/// preceding swatch.
	/// </summary>
	private System.Web.UI.WebControls.Label __BuildControllblChange() {
		System.Web.UI.WebControls.Label __ctrl;
		 lblChange = __ctrl = new System.Web.UI.WebControls.Label();
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.ID = "lblChange";
		__ctrl.Text = "UPDATED";
		((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "float:left;display:inline-block;margin-left:20px;padding:2px 8px;");
		return __ctrl;
	}
	
	/// <summary>
	/// Creates the "RECONCILED" legend label in Label11, styled the same way as the "UPDATED"
	/// label.
	/// </summary>
	private System.Web.UI.WebControls.Label __BuildControlLabel11() {
		System.Web.UI.WebControls.Label __ctrl;
		 Label11 = __ctrl = new System.Web.UI.WebControls.Label();
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.ID = "Label11";
		__ctrl.Text = "RECONCILED";
		((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "float:left;display:inline-block;margin-left:20px;padding:2px 8px;");
		return __ctrl;
	}
	
	/// <summary>
	/// Builds the legend div and stores it in auditLegend. Children are added as label, swatch,
	/// label, swatch, label, swatch, so each status word is immediately followed by its colour
	/// block. The whitespace literals only reproduce the markup's line breaks and indentation.
	/// </summary>
	private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlauditLegend() {
		System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
		 auditLegend = __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
		__ctrl.ID = "auditLegend";
		((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "legend");
		((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "float:left; display:inline-block;margin-left:4%;");
System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
		 __parser.AddParsedSubObject(this.@__BuildControllblNewItem()); 
		// A fixed 30 by 15 pixel block that shows the colour paired with the NEW label. The
		// non-breaking space gives the block content.
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div class=\"block new\" style=\"background-color:#FFFF88;float:left;border:1px solid black; height:15px;width:30px;\">&nbsp;</div>\r\n\r\n                                    "));
		 __parser.AddParsedSubObject(this.@__BuildControllblChange()); 
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div class=\"block change\" style=\"background-color:#C3D9FF;float:left;border:1px solid black; height:15px; width:30px;\">&nbsp;</div>\r\n\r\n                                    "));
		 __parser.AddParsedSubObject(this.@__BuildControlLabel11()); 
		// This swatch reuses the "block change" classes of the previous one, so only its inline
		// background-color sets it apart. Inline styles take precedence over class rules, so a
		// colour change has to be made here.
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <div class=\"block change\" style=\"background-color:#D3D3D3;float:left;border:1px solid black; height:15px; width:30px;\">&nbsp;</div>\r\n                                "));
		return __ctrl;
	}
	
	/// <summary>
	/// Creates the audit state label with a large font and no text, so it renders empty until page
	/// code assigns Text through lblAuditState.
	/// </summary>
	private System.Web.UI.WebControls.Label __BuildControllblAuditState() {
		System.Web.UI.WebControls.Label __ctrl;
		 lblAuditState = __ctrl = new System.Web.UI.WebControls.Label();
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.ID = "lblAuditState";
		__ctrl.Font.Size = System.Web.UI.WebControls.FontUnit.Large;
		return __ctrl;
	}
	
	/// <summary>
	/// Wraps the state label in a div using the same float and 4% margin as the legend, so the
	/// legend, state and reconcile blocks line up side by side.
	/// </summary>
	private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlauditState() {
		System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
		 auditState = __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
		__ctrl.ID = "auditState";
		((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "float:left;display:inline-block;margin-left:4%;");
System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
		 __parser.AddParsedSubObject(this.@__BuildControllblAuditState()); 
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
		return __ctrl;
	}
	
	/// <summary>
	/// Creates the reconcile button. Its caption is the "CloseAuditText" entry of the global
	/// "SMResources" resources, converted in the current culture. If the lookup returns null,
	/// Convert.ToString leaves the caption empty.
	/// </summary>
	private System.Web.UI.WebControls.Button __BuildControlbtnReconcileAudit() {
		System.Web.UI.WebControls.Button __ctrl;
		 btnReconcileAudit = __ctrl = new System.Web.UI.WebControls.Button();
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.ID = "btnReconcileAudit";
		__ctrl.CssClass = "btn";
		__ctrl.Text = System.Convert.ToString(
				this.GetGlobalResourceObject("SMResources", "CloseAuditText"),
				System.Globalization.CultureInfo.CurrentCulture);
		// The Click handler is attached when the control is built, so btnReconcileAudit_OnClick
		// runs during postback processing when this button submits the form.
		__ctrl.Click += new System.EventHandler(this.btnReconcileAudit_OnClick);
		return __ctrl;
	}
	
	/// <summary>
	/// Wraps the reconcile button in a div laid out like the other two blocks and keeps it in
	/// auditReconcile.
	/// </summary>
	private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlauditReconcile() {
		System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
		 auditReconcile = __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
		__ctrl.ID = "auditReconcile";
		((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "float:left;display:inline-block;margin-left:4%;");
System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
		 __parser.AddParsedSubObject(this.@__BuildControlbtnReconcileAudit()); 
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
		return __ctrl;
	}
	
	/// <summary>
	/// Creates the reconcile error label with red text, no initial text and the "hide" class. It
	/// stays hidden unless page code changes its CssClass.
	/// </summary>
	private System.Web.UI.WebControls.Label __BuildControlreconcileError() {
		System.Web.UI.WebControls.Label __ctrl;
		 reconcileError = __ctrl = new System.Web.UI.WebControls.Label();
		__ctrl.TemplateControl = this;
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.CssClass = "hide";
		__ctrl.ForeColor = global::System.Drawing.Color.Red;
		__ctrl.ID = "reconcileError";
		return __ctrl;
	}
	
	/// <summary>
	/// A hidden field whose value travels with the form on each postback. It starts empty because
	/// no Value is set here.
	/// </summary>
	private System.Web.UI.WebControls.HiddenField __BuildControlhdnAuditID() {
		System.Web.UI.WebControls.HiddenField __ctrl;
		 hdnAuditID = __ctrl = new System.Web.UI.WebControls.HiddenField();
		__ctrl.TemplateControl = this;
		__ctrl.ID = "hdnAuditID";
		return __ctrl;
	}
	
	/// <summary>
	/// A second hidden field, also empty at first, that carries its value back on postback through
	/// hdnAuditCommand.
	/// </summary>
	private System.Web.UI.WebControls.HiddenField __BuildControlhdnAuditCommand() {
		System.Web.UI.WebControls.HiddenField __ctrl;
		 hdnAuditCommand = __ctrl = new System.Web.UI.WebControls.HiddenField();
		__ctrl.TemplateControl = this;
		__ctrl.ID = "hdnAuditCommand";
		return __ctrl;
	}
	
	/// <summary>
	/// A bound column showing each item's "id" value. No HeaderText is set, so its header cell is
	/// blank.
	/// </summary>
	private System.Web.UI.WebControls.BoundField __BuildControl__control79() {
		System.Web.UI.WebControls.BoundField __ctrl = new System.Web.UI.WebControls.BoundField();
		__ctrl.DataField = "id";
		return __ctrl;
	}
	
	/// <summary>
	/// A bound column showing each item's "auditID" value, also with a blank header.
	/// </summary>
	private System.Web.UI.WebControls.BoundField __BuildControl__control80() {
		System.Web.UI.WebControls.BoundField __ctrl = new System.Web.UI.WebControls.BoundField();
		__ctrl.DataField = "auditID";
		return __ctrl;
	}
	
	/// <summary>
	/// The header's master checkbox. Its client onclick calls the page script
	/// toggleAuditDetailCheckboxes(), and AutoPostBack is false, so a click stays in the browser
	/// without a postback.
	/// </summary>
	private System.Web.UI.WebControls.CheckBox __BuildControl__control83() {
		System.Web.UI.WebControls.CheckBox __ctrl;
		 __ctrl = new System.Web.UI.WebControls.CheckBox();
		__ctrl.TemplateControl = this;
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.ID = "cbAuditDetailsMaster";
		((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onclick", "toggleAuditDetailCheckboxes();");
		__ctrl.AutoPostBack = false;
		return __ctrl;
	}
	
	/// <summary>
	/// Fills a header container with the master checkbox between whitespace literals. The template
	/// calls this each time it instantiates the header, so each call builds a new checkbox.
	/// </summary>
	private void __BuildControl__control82(System.Web.UI.Control __ctrl) {
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
		 __parser.AddParsedSubObject(this.@__BuildControl__control83()); 
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
	}
	
	/// <summary>
	/// The per-row selection checkbox. It gets the extra name attribute "cbAuditDetail", and its
	/// onclick calls the page script toggleMaster(). Every row reuses the ID "cbSelectAuditDetail";
	/// the row acts as a naming container, which keeps the rendered IDs distinct.
	/// </summary>
	private System.Web.UI.WebControls.CheckBox __BuildControl__control85() {
		System.Web.UI.WebControls.CheckBox __ctrl;
		 __ctrl = new System.Web.UI.WebControls.CheckBox();
		__ctrl.TemplateControl = this;
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.ID = "cbSelectAuditDetail";
		((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("name", "cbAuditDetail");
		((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onclick", "toggleMaster();");
		return __ctrl;
	}
	
	/// <summary>
	/// Fills one row's cell with a new selection checkbox. The item template calls this once for
	/// each row.
	/// </summary>
	private void __BuildControl__control84(System.Web.UI.Control __ctrl) {
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
		 __parser.AddParsedSubObject(this.@__BuildControl__control85()); 
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
	}
	
	/// <summary>
	/// The selection column. The header uses a plain compiled template, and the item template is
	/// bindable but passes a null extraction method, so no values are read back out of the row
	/// controls for two-way binding.
	/// </summary>
	private System.Web.UI.WebControls.TemplateField __BuildControl__control81() {
		System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
		__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control82))
		;
		__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control84), null);
		return __ctrl;
	}
	
	/// <summary>
	/// The green header "accept all" button, captioned from "KnowledgeBase_AcceptText". Its command
	/// name "acceptall" is what the grid's command event receives when it is clicked.
	/// </summary>
	private System.Web.UI.WebControls.Button __BuildControl__control88() {
		System.Web.UI.WebControls.Button __ctrl;
		 __ctrl = new System.Web.UI.WebControls.Button();
		__ctrl.TemplateControl = this;
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.CssClass = "btn green";
		__ctrl.ID = "btnAcceptALLAuditDetail";
		__ctrl.CommandName = "acceptall";
		__ctrl.Text = System.Convert.ToString(
                                                                                 this.GetGlobalResourceObject("SMResources", "KnowledgeBase_AcceptText"),
                                                                                 System.Globalization.CultureInfo.CurrentCulture);
		// CommandArgument stays unset until the header is data-bound and __DataBinding__control88
		// runs.
		__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control88);
		return __ctrl;
	}
	
	/// <summary>
	/// The red header "remove all" button, captioned from "ManageSitesRemoveBtnLabel", with command
	/// name "removeall" and its argument filled in during data binding.
	/// </summary>
	private System.Web.UI.WebControls.Button __BuildControl__control89() {
		System.Web.UI.WebControls.Button __ctrl;
		 __ctrl = new System.Web.UI.WebControls.Button();
		__ctrl.TemplateControl = this;
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.CssClass = "btn red";
		__ctrl.ID = "btnRemoveALLAuditDetail";
		__ctrl.CommandName = "removeall";
		__ctrl.Text = System.Convert.ToString(
                                                                                 this.GetGlobalResourceObject("SMResources", "ManageSitesRemoveBtnLabel"),
                                                                                 System.Globalization.CultureInfo.CurrentCulture);
		__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control89);
		return __ctrl;
	}
	
	/// <summary>
	/// Header cell of the action column. The nowrap div keeps the accept-all and remove-all buttons
	/// on one line.
	/// </summary>
	private void __BuildControl__control87(System.Web.UI.Control __ctrl) {
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <div style=\"white-space:nowrap\">\r\n                                                "));
		 __parser.AddParsedSubObject(this.@__BuildControl__control88()); 
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
		 __parser.AddParsedSubObject(this.@__BuildControl__control89()); 
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                                    \r\n                                            </div>\r\n                                            "));
	}
	
	/// <summary>
	/// The per-row accept button with command name "accept". It is rendered in every row but
	/// carries the "hide" class, so the stylesheet decides whether it shows. Its row index is
	/// attached during binding.
	/// </summary>
	private System.Web.UI.WebControls.Button __BuildControl__control91() {
		System.Web.UI.WebControls.Button __ctrl;
		 __ctrl = new System.Web.UI.WebControls.Button();
		__ctrl.TemplateControl = this;
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.CssClass = "hide";
		__ctrl.ID = "btnAcceptAuditDetail";
		__ctrl.CommandName = "accept";
		__ctrl.Text = System.Convert.ToString(
                                                                                                                                   this.GetGlobalResourceObject("SMResources", "KnowledgeBase_AcceptText"),
                                                                                                                                   System.Globalization.CultureInfo.CurrentCulture);
		__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control91);
		return __ctrl;
	}
	
	/// <summary>
	/// The per-row remove button with command name "remove". It is hidden by class in the same way,
	/// and its row index is attached during binding.
	/// </summary>
	private System.Web.UI.WebControls.Button __BuildControl__control92() {
		System.Web.UI.WebControls.Button __ctrl;
		 __ctrl = new System.Web.UI.WebControls.Button();
		__ctrl.TemplateControl = this;
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.CssClass = "hide";
		__ctrl.ID = "btnRemoveAuditDetail";
		__ctrl.CommandName = "remove";
		__ctrl.Text = System.Convert.ToString(
                                                                                                                                   this.GetGlobalResourceObject("SMResources", "ManageSitesRemoveBtnLabel"),
                                                                                                                                   System.Globalization.CultureInfo.CurrentCulture);
		__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control92);
		return __ctrl;
	}
	
	/// <summary>
	/// A per-row label with the ID "auditAssetID", the "hide" class and no text. No DataBinding
	/// handler is attached here, so binding does not fill it.
	/// </summary>
	private System.Web.UI.WebControls.Label __BuildControl__control93() {
		System.Web.UI.WebControls.Label __ctrl;
		 __ctrl = new System.Web.UI.WebControls.Label();
		__ctrl.TemplateControl = this;
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.CssClass = "hide";
		__ctrl.ID = "auditAssetID";
		return __ctrl;
	}
	
	/// <summary>
	/// Item cell of the action column: a nowrap div holding the accept button, the remove button
	/// and the asset id label, in that order.
	/// </summary>
	private void __BuildControl__control90(System.Web.UI.Control __ctrl) {
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <div style=\"white-space:nowrap\">\r\n                                                "));
		 __parser.AddParsedSubObject(this.@__BuildControl__control91()); 
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
		 __parser.AddParsedSubObject(this.@__BuildControl__control92()); 
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
		 __parser.AddParsedSubObject(this.@__BuildControl__control93()); 
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </div>\r\n                                            "));
	}
	
	/// <summary>
	/// The action column, combining the bulk-action header with the per-row hidden buttons.
	/// </summary>
	private System.Web.UI.WebControls.TemplateField __BuildControl__control86() {
		System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
		__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control87));
		__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control90), null);
		return __ctrl;
	}
	
	/// <summary>
	/// Header caption for the serial-number column, read from the "AssetManagementSerialNumberLbl"
	/// resource in the current culture.
	/// </summary>
	private System.Web.UI.WebControls.Label __BuildControl__control97() {
		System.Web.UI.WebControls.Label __ctrl;
		 __ctrl = new System.Web.UI.WebControls.Label();
		__ctrl.TemplateControl = this;
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.ID = "hSerialNumber";
		__ctrl.Text = System.Convert.ToString(
                                                                                                                                this.GetGlobalResourceObject("SMResources", "AssetManagementSerialNumberLbl"),
                                                                                                                                System.Globalization.CultureInfo.CurrentCulture);
		return __ctrl;
	}
	
	/// <summary>
	/// A header checkbox for the serial-number column, checked at start. It shares the
	/// "detailCheckbox" class with the other column checkboxes, so script or styles can treat them
	/// as a group.
	/// </summary>
	private System.Web.UI.WebControls.CheckBox __BuildControl__control96() {
		System.Web.UI.WebControls.CheckBox __ctrl;
		 __ctrl = new System.Web.UI.WebControls.CheckBox();
		__ctrl.TemplateControl = this;
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.ID = "cbSerialNumber";
		__ctrl.CssClass = "detailCheckbox";
		__ctrl.Checked = true;
		return __ctrl;
	}
	
	/// <summary>
	/// The serial-number header places the checkbox before its caption label.
	/// </summary>
	private void __BuildControl__control95(System.Web.UI.Control __ctrl) {
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
		 __parser.AddParsedSubObject(this.@__BuildControl__control96()); 
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
		 __parser.AddParsedSubObject(this.@__BuildControl__control97()); 
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
	}
	
	/// <summary>
	/// An editable per-row text box for the serial number. Its Text is filled during binding by
	/// __DataBinding__control99, and any edit comes back with the form on postback.
	/// </summary>
	private System.Web.UI.WebControls.TextBox __BuildControl__control99() {
		System.Web.UI.WebControls.TextBox __ctrl;
		 __ctrl = new System.Web.UI.WebControls.TextBox();
		__ctrl.TemplateControl = this;
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.ID = "auditSerialNumber";
		__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control99);
		return __ctrl;
	}
	
	/// <summary>
	/// Fills one row's serial-number cell with a new text box.
	/// </summary>
	private void __BuildControl__control98(System.Web.UI.Control __ctrl) {
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
		 __parser.AddParsedSubObject(this.@__BuildControl__control99()); 
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
	}
	
	/// <summary>
	/// The serial-number column: a checkbox-and-caption header with a text box in each row.
	/// </summary>
	private System.Web.UI.WebControls.TemplateField __BuildControl__control94() {
		System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
		__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control95))
		;
		__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control98), null);
		return __ctrl;
	}
	
	/// <summary>
	/// Header caption for the asset-number column, read from the "AssetManagementAssetNumber"
	/// resource.
	/// </summary>
	private System.Web.UI.WebControls.Label __BuildControl__control103() {
		System.Web.UI.WebControls.Label __ctrl;
		 __ctrl = new System.Web.UI.WebControls.Label();
		__ctrl.TemplateControl = this;
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.ID = "Label12";
		__ctrl.Text = System.Convert.ToString(
                                                                                                                                this.GetGlobalResourceObject("SMResources", "AssetManagementAssetNumber"),
                                                                                                                                System.Globalization.CultureInfo.CurrentCulture);
		return __ctrl;
	}
	
	/// <summary>
	/// A header checkbox for the asset-number column, checked at start and grouped by the
	/// "detailCheckbox" class.
	/// </summary>
	private System.Web.UI.WebControls.CheckBox __BuildControl__control102() {
		System.Web.UI.WebControls.CheckBox __ctrl;
		 __ctrl = new System.Web.UI.WebControls.CheckBox();
		__ctrl.TemplateControl = this;
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.ID = "cbAssetNumber";
		__ctrl.CssClass = "detailCheckbox";
		__ctrl.Checked = true;
		return __ctrl;
	}
	
	/// <summary>
	/// The asset-number header places the checkbox before its caption label.
	/// </summary>
	private void __BuildControl__control101(System.Web.UI.Control __ctrl) {
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
		 __parser.AddParsedSubObject(this.@__BuildControl__control102()); 
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
		 __parser.AddParsedSubObject(this.@__BuildControl__control103()); 
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
	}
	
	/// <summary>
	/// An editable per-row text box for the asset number, filled from "auditAssetNumber" when the
	/// row is bound.
	/// </summary>
	private System.Web.UI.WebControls.TextBox __BuildControl__control105() {
		System.Web.UI.WebControls.TextBox __ctrl;
		 __ctrl = new System.Web.UI.WebControls.TextBox();
		__ctrl.TemplateControl = this;
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.ID = "auditAssetNumber";
		__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control105);
		return __ctrl;
	}
	
	/// <summary>
	/// Fills one row's asset-number cell with a new text box.
	/// </summary>
	private void __BuildControl__control104(System.Web.UI.Control __ctrl) {
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
		 __parser.AddParsedSubObject(this.@__BuildControl__control105()); 
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
	}
	
	/// <summary>
	/// The asset-number column, built on the same header and item pattern as the serial-number
	/// column.
	/// </summary>
	private System.Web.UI.WebControls.TemplateField __BuildControl__control100() {
		System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
		__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control101))
		;
		__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control104), null);
		return __ctrl;
	}
	
	/// <summary>
	/// Header caption for the name column, read from the "AssetManagementAssetName" resource.
	/// </summary>
	private System.Web.UI.WebControls.Label __BuildControl__control109() {
		System.Web.UI.WebControls.Label __ctrl;
		 __ctrl = new System.Web.UI.WebControls.Label();
		__ctrl.TemplateControl = this;
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.ID = "Label13";
		__ctrl.Text = System.Convert.ToString(
                                                                                                                                this.GetGlobalResourceObject("SMResources", "AssetManagementAssetName"),
                                                                                                                                System.Globalization.CultureInfo.CurrentCulture);
		return __ctrl;
	}
	
	/// <summary>
	/// A header checkbox for the name column, checked at start and grouped by the "detailCheckbox"
	/// class.
	/// </summary>
	private System.Web.UI.WebControls.CheckBox __BuildControl__control108() {
		System.Web.UI.WebControls.CheckBox __ctrl;
		 __ctrl = new System.Web.UI.WebControls.CheckBox();
		__ctrl.TemplateControl = this;
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.ID = "cbAuditName";
		__ctrl.CssClass = "detailCheckbox";
		__ctrl.Checked = true;
		return __ctrl;
	}
	
	/// <summary>
	/// The name header places the checkbox before its caption label.
	/// </summary>
	private void __BuildControl__control107(System.Web.UI.Control __ctrl) {
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
		 __parser.AddParsedSubObject(this.@__BuildControl__control108()); 
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
		 __parser.AddParsedSubObject(this.@__BuildControl__control109()); 
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
	}
	
	/// <summary>
	/// An editable per-row text box for the name, filled from "auditName" when the row is bound.
	/// </summary>
	private System.Web.UI.WebControls.TextBox __BuildControl__control111() {
		System.Web.UI.WebControls.TextBox __ctrl;
		 __ctrl = new System.Web.UI.WebControls.TextBox();
		__ctrl.TemplateControl = this;
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.ID = "auditName";
		__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control111);
		return __ctrl;
	}
	
	/// <summary>
	/// Fills one row's name cell with a new text box.
	/// </summary>
	private void __BuildControl__control110(System.Web.UI.Control __ctrl) {
		System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
		 __parser.AddParsedSubObject(this.@__BuildControl__control111()); 
		__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
	}
	
	/// <summary>
	/// The name column, built on the same header and item pattern as the serial-number column.
	/// </summary>
	private System.Web.UI.WebControls.TemplateField __BuildControl__control106() {
		System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
		__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control107))
		;
		__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control110), null);
		return __ctrl;
	}
	
	/// <summary>
	/// A description checkbox, checked at start and grouped by the "detailCheckbox" class like the
	/// other column checkboxes.
	/// </summary>
	private System.Web.UI.WebControls.CheckBox __BuildControl__control114() {
		System.Web.UI.WebControls.CheckBox __ctrl;
		 __ctrl = new System.Web.UI.WebControls.CheckBox();
		__ctrl.TemplateControl = this;
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.ID = "cbAuditDescription";
		__ctrl.CssClass = "detailCheckbox";
		__ctrl.Checked = true;
		return __ctrl;
	}
	
	/// <summary>
	/// Description caption label, whose text comes from the "DashboardEventSummaryEvDescHeader"
	/// resource in the current culture.
	/// </summary>
	private System.Web.UI.WebControls.Label __BuildControl__control115() {
		System.Web.UI.WebControls.Label __ctrl;
		 __ctrl = new System.Web.UI.WebControls.Label();
		__ctrl.TemplateControl = this;
		__ctrl.ApplyStyleSheetSkin(this);
		__ctrl.ID = "Label14";
		__ctrl.Text = System.Convert.ToString(
                                                                                                                                this.GetGlobalResourceObject("SMResources", "DashboardEventSummaryEvDescHeader"),
                                                                                                                                System.Globalization.CultureInfo.CurrentCulture);
		return __ctrl;
	}
}
}
