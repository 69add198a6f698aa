/*
 * Builds eight template columns for audit data (description, owner, photo, GPS, room number,
 * notes, classification and department). Each column has a header with a pre-checked CheckBox and
 * a localized Label, and an item template with a TextBox filled by data binding. A column factory
 * wraps two fill methods in template builders, and the host control calls those methods only when
 * it instantiates a header or an item, passing in a fresh container. Each fill method creates its
 * children through smaller factories and appends them, with whitespace literals, in render order.
 * Every item TextBox subscribes to DataBinding, and its handler copies one named field of the
 * current data item into Text. That means the boxes stay empty until DataBind reaches them.
 */
#pragma warning disable 1591

namespace ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using AjaxControlToolkit;
    using System.Web.Compilation;

public partial class assetmgmt_aspx : global::AssetMgmt, System.Web.IHttpHandler {
    
    /// <summary>
    /// Fills the description column's header: whitespace, the CheckBox from
    /// __BuildControl__control114, whitespace, the Label from __BuildControl__control115, then
    /// trailing whitespace. Children render in the order they are appended, so reordering these
    /// calls reorders the output HTML.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control113(System.Web.UI.Control __ctrl) {
        // Every Control implements IParserAccessor, so this cast holds for any container the
        // template builder passes in; adding through it treats the children as if they had been
        // parsed from markup.
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        
        // The literal only carries the markup's line break and indentation, which keeps the
        // rendered HTML laid out the same way; removing it changes whitespace but no behaviour.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        
        System.Web.UI.WebControls.CheckBox __ctrl116114 = this.__BuildControl__control114();
        
        __parser.AddParsedSubObject(__ctrl116114);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        
        System.Web.UI.WebControls.Label __ctrl116115 = this.__BuildControl__control115();
        
        __parser.AddParsedSubObject(__ctrl116115);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
    }
    
    /// <summary>
    /// Creates the description TextBox for one item instance and hooks up its binding. Text stays
    /// empty until DataBind runs on this box or on an ancestor.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControl__control117() {
        System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
        #pragma warning disable 1978, 1977
        // Pointing TemplateControl at the page makes the control resolve resources and relative
        // paths against this page even though it sits inside a template container.
        __ctrl.TemplateControl = this;
        #pragma warning restore 1978, 1977
        System.Web.UI.WebControls.TextBox __ctrl116117 = __ctrl;
        // The stylesheet skin is applied before the ID and handler are set, so anything assigned
        // after this call takes precedence over the skin.
        __ctrl116117.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        // Each instantiation of the item template creates a new TextBox with this same ID, so a
        // lookup by ID has to go through the container that built it, not through the page.
        __ctrl116117.ID = "auditDescription";
        
        // Without this subscription nothing would ever copy the data field into the box; the
        // handler fires only when DataBind reaches this control.
        __ctrl116117.DataBinding += new System.EventHandler(this.__DataBinding__control117);
        return __ctrl;
    }
    
    /// <summary>
    /// Copies the auditDescription field of the item being bound into the box. Eval reads the
    /// current data item from the page's data-binding context, so this works only during a
    /// data-binding pass and throws if none is active. A null or DBNull field becomes an empty
    /// string through Convert.ToString.
    /// </summary>
    public void __DataBinding__control117(object sender, System.EventArgs e) {
        // sender is cast directly to TextBox, so this handler must be attached only to TextBox
        // controls; any other sender would throw InvalidCastException.
        System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
        System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        
        // Formatting follows the current culture: a numeric value 12.5 becomes "12.5" under en-US
        // but "12,5" under de-DE, while a string field passes through unchanged.
        target.Text = System.Convert.ToString(this.Eval("auditDescription"), System.Globalization.CultureInfo.CurrentCulture);
    }
    
    /// <summary>
    /// Fills one instance of the description item template with the bound TextBox between two
    /// whitespace literals. The template builder calls this once for each item it instantiates,
    /// each time with a new container.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control116(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        
        System.Web.UI.WebControls.TextBox __ctrl116116 = this.__BuildControl__control117();
        
        __parser.AddParsedSubObject(__ctrl116116);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
    }
    
    /// <summary>
    /// Assembles the description column from two fill methods: __BuildControl__control113 for the
    /// header and __BuildControl__control116 for each item. This method only wraps them in
    /// delegates, and no controls exist until the host instantiates the templates.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TemplateField __BuildControl__control112() {
        System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
        System.Web.UI.WebControls.TemplateField __ctrl116112 = __ctrl;
        // The header holds no bound values, so a plain CompiledTemplateBuilder is enough here.
        System.Web.UI.CompiledTemplateBuilder __tmp116120 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control113));
        
        __ctrl116112.HeaderTemplate = ((System.Web.UI.ITemplate)(__tmp116120));
        
        // The null argument is the delegate that would read values back out of the item controls
        // for two-way binding. With null, this template extracts no values, and the TextBox is
        // filled one way only, through Eval.
        System.Web.UI.CompiledBindableTemplateBuilder __tmp116121 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control116), null);
        
        __ctrl116112.ItemTemplate = ((System.Web.UI.ITemplate)(__tmp116121));
        return __ctrl;
    }
    
    /// <summary>
    /// Creates the owner header CheckBox with the detailCheckbox class. Checked is set to true on
    /// every build, so each newly built header starts with the box ticked.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CheckBox __BuildControl__control120() {
        System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
        #pragma warning disable 1978, 1977
        __ctrl.TemplateControl = this;
        #pragma warning restore 1978, 1977
        System.Web.UI.WebControls.CheckBox __ctrl116120 = __ctrl;
        __ctrl116120.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        __ctrl116120.ID = "cbAuditOwner";
        
        __ctrl116120.CssClass = "detailCheckbox";
        
        __ctrl116120.Checked = true;
        
        return __ctrl;
    }
    
    /// <summary>
    /// Creates the owner header Label. Its text comes from the AssetManagementOwnerText entry of
    /// the global SMResources resources, looked up for the current UI culture.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control121() {
        System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
        #pragma warning disable 1978, 1977
        __ctrl.TemplateControl = this;
        #pragma warning restore 1978, 1977
        System.Web.UI.WebControls.Label __ctrl116121 = __ctrl;
        __ctrl116121.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        __ctrl116121.ID = "Label15";
        
        // If the resource lookup returns null, Convert.ToString yields an empty string and the
        // label renders with no text rather than failing.
        __ctrl116121.Text = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "AssetManagementOwnerText"), System.Globalization.CultureInfo.CurrentCulture);
        
        return __ctrl;
    }
    
    /// <summary>
    /// Fills the owner column's header in the same shape as the other headers: whitespace, the
    /// CheckBox, whitespace, the Label, and closing whitespace, appended in render order.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control119(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        
        System.Web.UI.WebControls.CheckBox __ctrl116122 = this.__BuildControl__control120();
        
        __parser.AddParsedSubObject(__ctrl116122);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        
        System.Web.UI.WebControls.Label __ctrl116123 = this.__BuildControl__control121();
        
        __parser.AddParsedSubObject(__ctrl116123);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
    }
    
    /// <summary>
    /// Creates the owner TextBox for one item and subscribes it to the owner binding handler; its
    /// text is set only when data binding runs.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControl__control123() {
        System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
        #pragma warning disable 1978, 1977
        __ctrl.TemplateControl = this;
        #pragma warning restore 1978, 1977
        System.Web.UI.WebControls.TextBox __ctrl116124 = __ctrl;
        __ctrl116124.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        __ctrl116124.ID = "auditOwner";
        
        __ctrl116124.DataBinding += new System.EventHandler(this.__DataBinding__control123);
        return __ctrl;
    }
    
    /// <summary>
    /// Writes the auditOwner field of the current data item into the box. The same rules as the
    /// description column hold: it needs an active binding pass, and null or DBNull becomes an
    /// empty string.
    /// </summary>
    public void __DataBinding__control123(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
        System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        
        target.Text = System.Convert.ToString(this.Eval("auditOwner"), System.Globalization.CultureInfo.CurrentCulture);
    }
    
    /// <summary>
    /// Fills one owner item with its bound TextBox framed by whitespace literals; it is called
    /// again for every data item that is instantiated.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control122(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        
        System.Web.UI.WebControls.TextBox __ctrl116125 = this.__BuildControl__control123();
        
        __parser.AddParsedSubObject(__ctrl116125);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
    }
    
    /// <summary>
    /// Assembles the owner column: __BuildControl__control119 supplies the header and
    /// __BuildControl__control122 supplies each item, both deferred until the host instantiates
    /// them.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TemplateField __BuildControl__control118() {
        System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
        System.Web.UI.WebControls.TemplateField __ctrl116113 = __ctrl;
        System.Web.UI.CompiledTemplateBuilder __tmp116127 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control119));
        
        __ctrl116113.HeaderTemplate = ((System.Web.UI.ITemplate)(__tmp116127));
        
        // As in the other columns, a null extraction delegate means the owner item gives back no
        // values for two-way binding.
        System.Web.UI.CompiledBindableTemplateBuilder __tmp116128 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control122), null);
        
        __ctrl116113.ItemTemplate = ((System.Web.UI.ITemplate)(__tmp116128));
        return __ctrl;
    }
    
    /// <summary>
    /// Creates the photo header CheckBox, styled detailCheckbox and ticked on each fresh build.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CheckBox __BuildControl__control126() {
        System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
        #pragma warning disable 1978, 1977
        __ctrl.TemplateControl = this;
        #pragma warning restore 1978, 1977
        System.Web.UI.WebControls.CheckBox __ctrl116127 = __ctrl;
        __ctrl116127.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        __ctrl116127.ID = "cbAuditPhotoFileName";
        
        __ctrl116127.CssClass = "detailCheckbox";
        
        __ctrl116127.Checked = true;
        
        return __ctrl;
    }
    
    /// <summary>
    /// Creates the photo header Label with its text taken from the AssetAuditorImageText entry of
    /// the global SMResources resources.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control127() {
        System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
        #pragma warning disable 1978, 1977
        __ctrl.TemplateControl = this;
        #pragma warning restore 1978, 1977
        System.Web.UI.WebControls.Label __ctrl116128 = __ctrl;
        __ctrl116128.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        __ctrl116128.ID = "Label16";
        
        __ctrl116128.Text = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "AssetAuditorImageText"), System.Globalization.CultureInfo.CurrentCulture);
        
        return __ctrl;
    }
    
    /// <summary>
    /// Fills the photo column's header: CheckBox, then Label, each preceded by whitespace, in
    /// render order.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control125(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        
        System.Web.UI.WebControls.CheckBox __ctrl116129 = this.__BuildControl__control126();
        
        __parser.AddParsedSubObject(__ctrl116129);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        
        System.Web.UI.WebControls.Label __ctrl116130 = this.__BuildControl__control127();
        
        __parser.AddParsedSubObject(__ctrl116130);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
    }
    
    /// <summary>
    /// Creates the TextBox that holds the photo's file name. It is built like the other item boxes
    /// but ends up inside a hidden div, as arranged by __BuildControl__control128.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControl__control129() {
        System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
        #pragma warning disable 1978, 1977
        __ctrl.TemplateControl = this;
        #pragma warning restore 1978, 1977
        System.Web.UI.WebControls.TextBox __ctrl116131 = __ctrl;
        __ctrl116131.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        __ctrl116131.ID = "auditPhotoFileName";
        
        __ctrl116131.DataBinding += new System.EventHandler(this.__DataBinding__control129);
        return __ctrl;
    }
    
    /// <summary>
    /// Copies the auditPhotoFileName field into the hidden box; a null or DBNull file name leaves
    /// the box empty.
    /// </summary>
    public void __DataBinding__control129(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
        System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        
        target.Text = System.Convert.ToString(this.Eval("auditPhotoFileName"), System.Globalization.CultureInfo.CurrentCulture);
    }
    
    /// <summary>
    /// Creates the Image shown in the photo column. Only its height is fixed, so the browser scales
    /// the width to keep the picture's proportions; no ImageUrl is assigned in this method.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Image __BuildControl__control130() {
        System.Web.UI.WebControls.Image __ctrl = new System.Web.UI.WebControls.Image();
        #pragma warning disable 1978, 1977
        __ctrl.TemplateControl = this;
        #pragma warning restore 1978, 1977
        System.Web.UI.WebControls.Image __ctrl116132 = __ctrl;
        __ctrl116132.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        __ctrl116132.ID = "auditImage";
        
        // Unit(90, Pixel) renders as a height of 90px on the img element.
        __ctrl116132.Height = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Pixel);
        
        return __ctrl;
    }
    
    /// <summary>
    /// Fills one photo item: the file-name TextBox wrapped in a div styled display:none, then the
    /// visible Image. The hidden box is still rendered and still posted with the form, so the bound
    /// file name reaches the browser even though only the Image is shown.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control128(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        
        // The opening div tag sits in this literal and the closing tag in the next one, on either
        // side of the TextBox. Both literals must keep their tags, or the box becomes visible or
        // the markup becomes unbalanced.
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    <div style=\"display:none\"" +
                        ">\r\n                                                        "));
        
        System.Web.UI.WebControls.TextBox __ctrl116133 = this.__BuildControl__control129();
        
        __parser.AddParsedSubObject(__ctrl116133);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                        " +
                            "                            "));
        
        // The Image is added after the closing div, so it stays outside the hidden block and is
        // displayed.
        System.Web.UI.WebControls.Image __ctrl116134 = this.__BuildControl__control130();
        
        __parser.AddParsedSubObject(__ctrl116134);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
    }
    
    /// <summary>
    /// Assembles the photo column from the header fill __BuildControl__control125 and the item fill
    /// __BuildControl__control128; the item fill is the only one here that adds more than one child
    /// control.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TemplateField __BuildControl__control124() {
        System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
        System.Web.UI.WebControls.TemplateField __ctrl116126 = __ctrl;
        System.Web.UI.CompiledTemplateBuilder __tmp116135 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control125));
        
        __ctrl116126.HeaderTemplate = ((System.Web.UI.ITemplate)(__tmp116135));
        
        System.Web.UI.CompiledBindableTemplateBuilder __tmp116136 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control128), null);
        
        __ctrl116126.ItemTemplate = ((System.Web.UI.ITemplate)(__tmp116136));
        return __ctrl;
    }
    
    /// <summary>
    /// Creates the GPS header CheckBox with the detailCheckbox class, starting checked on every
    /// build.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CheckBox __BuildControl__control133() {
        System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
        #pragma warning disable 1978, 1977
        __ctrl.TemplateControl = this;
        #pragma warning restore 1978, 1977
        System.Web.UI.WebControls.CheckBox __ctrl116134 = __ctrl;
        __ctrl116134.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        __ctrl116134.ID = "cbAuditGPS";
        
        __ctrl116134.CssClass = "detailCheckbox";
        
        __ctrl116134.Checked = true;
        
        return __ctrl;
    }
    
    /// <summary>
    /// Creates the GPS header Label from the AssetAuditorGPSText entry of the global SMResources
    /// resources.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control134() {
        System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
        #pragma warning disable 1978, 1977
        __ctrl.TemplateControl = this;
        #pragma warning restore 1978, 1977
        System.Web.UI.WebControls.Label __ctrl116135 = __ctrl;
        __ctrl116135.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        __ctrl116135.ID = "Label18";
        
        __ctrl116135.Text = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "AssetAuditorGPSText"), System.Globalization.CultureInfo.CurrentCulture);
        
        return __ctrl;
    }
    
    /// <summary>
    /// Fills the GPS column's header with its CheckBox and Label, separated and followed by
    /// whitespace literals.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control132(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        
        System.Web.UI.WebControls.CheckBox __ctrl116136 = this.__BuildControl__control133();
        
        __parser.AddParsedSubObject(__ctrl116136);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        
        System.Web.UI.WebControls.Label __ctrl116137 = this.__BuildControl__control134();
        
        __parser.AddParsedSubObject(__ctrl116137);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
    }
    
    /// <summary>
    /// Creates the GPS TextBox. Unlike the other item boxes it carries the CSS class readonly; only
    /// the class is set here, and the TextBox ReadOnly property keeps its default.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControl__control136() {
        System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
        #pragma warning disable 1978, 1977
        __ctrl.TemplateControl = this;
        #pragma warning restore 1978, 1977
        System.Web.UI.WebControls.TextBox __ctrl116138 = __ctrl;
        __ctrl116138.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        __ctrl116138.ID = "auditGPS";
        
        __ctrl116138.CssClass = "readonly";
        
        __ctrl116138.DataBinding += new System.EventHandler(this.__DataBinding__control136);
        return __ctrl;
    }
    
    /// <summary>
    /// Writes the auditGPS field of the current data item into the box. A text value is copied as
    /// is, and a null or DBNull value gives an empty box.
    /// </summary>
    public void __DataBinding__control136(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
        System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        
        target.Text = System.Convert.ToString(this.Eval("auditGPS"), System.Globalization.CultureInfo.CurrentCulture);
    }
    
    /// <summary>
    /// Fills one GPS item with the bound TextBox between whitespace literals.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control135(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        
        System.Web.UI.WebControls.TextBox __ctrl116139 = this.__BuildControl__control136();
        
        __parser.AddParsedSubObject(__ctrl116139);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
    }
    
    /// <summary>
    /// Assembles the GPS column: __BuildControl__control132 fills the header and
    /// __BuildControl__control135 fills each item once the host instantiates them.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TemplateField __BuildControl__control131() {
        System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
        System.Web.UI.WebControls.TemplateField __ctrl116129 = __ctrl;
        System.Web.UI.CompiledTemplateBuilder __tmp116140 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control132));
        
        __ctrl116129.HeaderTemplate = ((System.Web.UI.ITemplate)(__tmp116140));
        
        System.Web.UI.CompiledBindableTemplateBuilder __tmp116141 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control135), null);
        
        __ctrl116129.ItemTemplate = ((System.Web.UI.ITemplate)(__tmp116141));
        return __ctrl;
    }
    
    /// <summary>
    /// Creates the room number header CheckBox, styled detailCheckbox and ticked on each build.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CheckBox __BuildControl__control139() {
        System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
        #pragma warning disable 1978, 1977
        __ctrl.TemplateControl = this;
        #pragma warning restore 1978, 1977
        System.Web.UI.WebControls.CheckBox __ctrl116142 = __ctrl;
        __ctrl116142.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        __ctrl116142.ID = "cbAuditRoomNumber";
        
        __ctrl116142.CssClass = "detailCheckbox";
        
        __ctrl116142.Checked = true;
        
        return __ctrl;
    }
    
    /// <summary>
    /// Creates the room number header Label. Its text comes from the SelfService_1_RoomNumber entry
    /// of the same global SMResources resources the other headers use.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control140() {
        System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
        #pragma warning disable 1978, 1977
        __ctrl.TemplateControl = this;
        #pragma warning restore 1978, 1977
        System.Web.UI.WebControls.Label __ctrl116143 = __ctrl;
        __ctrl116143.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        __ctrl116143.ID = "Label19";
        
        __ctrl116143.Text = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "SelfService_1_RoomNumber"), System.Globalization.CultureInfo.CurrentCulture);
        
        return __ctrl;
    }
    
    /// <summary>
    /// Fills the room number column's header: CheckBox, then Label, in render order.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control138(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        
        System.Web.UI.WebControls.CheckBox __ctrl116144 = this.__BuildControl__control139();
        
        __parser.AddParsedSubObject(__ctrl116144);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        
        System.Web.UI.WebControls.Label __ctrl116145 = this.__BuildControl__control140();
        
        __parser.AddParsedSubObject(__ctrl116145);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
    }
    
    /// <summary>
    /// Creates the room number TextBox for one item and attaches its DataBinding handler; the box
    /// is empty until binding runs.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControl__control142() {
        System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
        #pragma warning disable 1978, 1977
        __ctrl.TemplateControl = this;
        #pragma warning restore 1978, 1977
        System.Web.UI.WebControls.TextBox __ctrl116146 = __ctrl;
        __ctrl116146.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        __ctrl116146.ID = "auditRoomNumber";
        
        __ctrl116146.DataBinding += new System.EventHandler(this.__DataBinding__control142);
        return __ctrl;
    }
    
    /// <summary>
    /// Copies the auditRoomNumber field into the box. A numeric room value such as 204 becomes the
    /// text "204", and null or DBNull becomes an empty string.
    /// </summary>
    public void __DataBinding__control142(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
        System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        
        target.Text = System.Convert.ToString(this.Eval("auditRoomNumber"), System.Globalization.CultureInfo.CurrentCulture);
    }
    
    /// <summary>
    /// Fills one room number item with its bound TextBox surrounded by whitespace.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control141(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        
        System.Web.UI.WebControls.TextBox __ctrl116147 = this.__BuildControl__control142();
        
        __parser.AddParsedSubObject(__ctrl116147);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
    }
    
    /// <summary>
    /// Assembles the room number column from the header fill __BuildControl__control138 and the
    /// item fill __BuildControl__control141.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TemplateField __BuildControl__control137() {
        System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
        System.Web.UI.WebControls.TemplateField __ctrl116130 = __ctrl;
        System.Web.UI.CompiledTemplateBuilder __tmp116148 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control138));
        
        __ctrl116130.HeaderTemplate = ((System.Web.UI.ITemplate)(__tmp116148));
        
        System.Web.UI.CompiledBindableTemplateBuilder __tmp116149 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control141), null);
        
        __ctrl116130.ItemTemplate = ((System.Web.UI.ITemplate)(__tmp116149));
        return __ctrl;
    }
    
    /// <summary>
    /// Creates the notes header CheckBox with the detailCheckbox class; it starts checked whenever
    /// the header is built.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CheckBox __BuildControl__control145() {
        System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
        #pragma warning disable 1978, 1977
        __ctrl.TemplateControl = this;
        #pragma warning restore 1978, 1977
        System.Web.UI.WebControls.CheckBox __ctrl116150 = __ctrl;
        __ctrl116150.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        __ctrl116150.ID = "cbAuditNotes";
        
        __ctrl116150.CssClass = "detailCheckbox";
        
        __ctrl116150.Checked = true;
        
        return __ctrl;
    }
    
    /// <summary>
    /// Creates the notes header Label from the AssetManagementAssetNotesLbl entry of the global
    /// SMResources resources.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control146() {
        System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
        #pragma warning disable 1978, 1977
        __ctrl.TemplateControl = this;
        #pragma warning restore 1978, 1977
        System.Web.UI.WebControls.Label __ctrl116151 = __ctrl;
        __ctrl116151.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        __ctrl116151.ID = "Label20";
        
        __ctrl116151.Text = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "AssetManagementAssetNotesLbl"), System.Globalization.CultureInfo.CurrentCulture);
        
        return __ctrl;
    }
    
    /// <summary>
    /// Fills the notes column's header with its CheckBox and Label, appended in the order they
    /// render.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control144(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        
        System.Web.UI.WebControls.CheckBox __ctrl116152 = this.__BuildControl__control145();
        
        __parser.AddParsedSubObject(__ctrl116152);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        
        System.Web.UI.WebControls.Label __ctrl116153 = this.__BuildControl__control146();
        
        __parser.AddParsedSubObject(__ctrl116153);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
    }
    
    /// <summary>
    /// Creates the notes TextBox for one item. It is a single-line box with default settings, and
    /// its content arrives through the DataBinding handler.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControl__control148() {
        System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
        #pragma warning disable 1978, 1977
        __ctrl.TemplateControl = this;
        #pragma warning restore 1978, 1977
        System.Web.UI.WebControls.TextBox __ctrl116154 = __ctrl;
        __ctrl116154.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        __ctrl116154.ID = "auditNotes";
        
        __ctrl116154.DataBinding += new System.EventHandler(this.__DataBinding__control148);
        return __ctrl;
    }
    
    /// <summary>
    /// Copies the auditNotes field into the box; it behaves like the other handlers, needing an
    /// active binding pass and turning null or DBNull into an empty string.
    /// </summary>
    public void __DataBinding__control148(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
        System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        
        target.Text = System.Convert.ToString(this.Eval("auditNotes"), System.Globalization.CultureInfo.CurrentCulture);
    }
    
    /// <summary>
    /// Fills one notes item with the bound TextBox between whitespace literals.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control147(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        
        System.Web.UI.WebControls.TextBox __ctrl116155 = this.__BuildControl__control148();
        
        __parser.AddParsedSubObject(__ctrl116155);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
    }
    
    /// <summary>
    /// Assembles the notes column: __BuildControl__control144 for the header and
    /// __BuildControl__control147 for each item, both invoked only when the host instantiates the
    /// templates.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TemplateField __BuildControl__control143() {
        System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
        System.Web.UI.WebControls.TemplateField __ctrl116131 = __ctrl;
        System.Web.UI.CompiledTemplateBuilder __tmp116156 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control144));
        
        __ctrl116131.HeaderTemplate = ((System.Web.UI.ITemplate)(__tmp116156));
        
        System.Web.UI.CompiledBindableTemplateBuilder __tmp116157 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control147), null);
        
        __ctrl116131.ItemTemplate = ((System.Web.UI.ITemplate)(__tmp116157));
        return __ctrl;
    }
    
    /// <summary>
    /// Creates the classification header CheckBox, styled detailCheckbox and ticked on each build.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CheckBox __BuildControl__control151() {
        System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
        #pragma warning disable 1978, 1977
        __ctrl.TemplateControl = this;
        #pragma warning restore 1978, 1977
        System.Web.UI.WebControls.CheckBox __ctrl116158 = __ctrl;
        __ctrl116158.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        __ctrl116158.ID = "cbAuditClassification";
        
        __ctrl116158.CssClass = "detailCheckbox";
        
        __ctrl116158.Checked = true;
        
        return __ctrl;
    }
    
    /// <summary>
    /// Creates the classification header Label from the AssetManagementClassificationLbl entry of
    /// the global SMResources resources.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control152() {
        System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
        #pragma warning disable 1978, 1977
        __ctrl.TemplateControl = this;
        #pragma warning restore 1978, 1977
        System.Web.UI.WebControls.Label __ctrl116159 = __ctrl;
        __ctrl116159.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        __ctrl116159.ID = "Label21";
        
        __ctrl116159.Text = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "AssetManagementClassificationLbl"), System.Globalization.CultureInfo.CurrentCulture);
        
        return __ctrl;
    }
    
    /// <summary>
    /// Fills the classification column's header: CheckBox, whitespace, Label, then trailing
    /// whitespace.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control150(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        
        System.Web.UI.WebControls.CheckBox __ctrl116160 = this.__BuildControl__control151();
        
        __parser.AddParsedSubObject(__ctrl116160);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        
        System.Web.UI.WebControls.Label __ctrl116161 = this.__BuildControl__control152();
        
        __parser.AddParsedSubObject(__ctrl116161);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
    }
    
    /// <summary>
    /// Creates the classification TextBox for one item and wires its binding handler.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControl__control154() {
        System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
        #pragma warning disable 1978, 1977
        __ctrl.TemplateControl = this;
        #pragma warning restore 1978, 1977
        System.Web.UI.WebControls.TextBox __ctrl116162 = __ctrl;
        __ctrl116162.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        __ctrl116162.ID = "auditClassification";
        
        __ctrl116162.DataBinding += new System.EventHandler(this.__DataBinding__control154);
        return __ctrl;
    }
    
    /// <summary>
    /// Copies the auditClassification field of the current data item into the box, formatted with
    /// the current culture; null or DBNull gives an empty box.
    /// </summary>
    public void __DataBinding__control154(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
        System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        
        target.Text = System.Convert.ToString(this.Eval("auditClassification"), System.Globalization.CultureInfo.CurrentCulture);
    }
    
    /// <summary>
    /// Fills one classification item with its bound TextBox framed by whitespace literals.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control153(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        
        System.Web.UI.WebControls.TextBox __ctrl116163 = this.__BuildControl__control154();
        
        __parser.AddParsedSubObject(__ctrl116163);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
    }
    
    /// <summary>
    /// Assembles the classification column from the header fill __BuildControl__control150 and the
    /// item fill __BuildControl__control153.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TemplateField __BuildControl__control149() {
        System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
        System.Web.UI.WebControls.TemplateField __ctrl116132 = __ctrl;
        System.Web.UI.CompiledTemplateBuilder __tmp116164 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control150));
        
        __ctrl116132.HeaderTemplate = ((System.Web.UI.ITemplate)(__tmp116164));
        
        System.Web.UI.CompiledBindableTemplateBuilder __tmp116165 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control153), null);
        
        __ctrl116132.ItemTemplate = ((System.Web.UI.ITemplate)(__tmp116165));
        return __ctrl;
    }
    
    /// <summary>
    /// Creates the department header CheckBox with the detailCheckbox class, ticked each time the
    /// header is built.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.CheckBox __BuildControl__control157() {
        System.Web.UI.WebControls.CheckBox __ctrl = new System.Web.UI.WebControls.CheckBox();
        #pragma warning disable 1978, 1977
        __ctrl.TemplateControl = this;
        #pragma warning restore 1978, 1977
        System.Web.UI.WebControls.CheckBox __ctrl116166 = __ctrl;
        __ctrl116166.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        __ctrl116166.ID = "cbAuditDepartment";
        
        __ctrl116166.CssClass = "detailCheckbox";
        
        __ctrl116166.Checked = true;
        
        return __ctrl;
    }
    
    /// <summary>
    /// Creates the department header Label from the AssetManagementDepartmentText entry of the
    /// global SMResources resources.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.Label __BuildControl__control158() {
        System.Web.UI.WebControls.Label __ctrl = new System.Web.UI.WebControls.Label();
        #pragma warning disable 1978, 1977
        __ctrl.TemplateControl = this;
        #pragma warning restore 1978, 1977
        System.Web.UI.WebControls.Label __ctrl116167 = __ctrl;
        __ctrl116167.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        __ctrl116167.ID = "Label22";
        
        __ctrl116167.Text = System.Convert.ToString(base.GetGlobalResourceObject("SMResources", "AssetManagementDepartmentText"), System.Globalization.CultureInfo.CurrentCulture);
        
        return __ctrl;
    }
    
    /// <summary>
    /// Fills the department column's header with its CheckBox and Label in render order.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control156(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        
        System.Web.UI.WebControls.CheckBox __ctrl116168 = this.__BuildControl__control157();
        
        __parser.AddParsedSubObject(__ctrl116168);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        
        System.Web.UI.WebControls.Label __ctrl116169 = this.__BuildControl__control158();
        
        __parser.AddParsedSubObject(__ctrl116169);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
    }
    
    /// <summary>
    /// Creates the department TextBox for one item and subscribes it to the department binding
    /// handler.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TextBox __BuildControl__control160() {
        System.Web.UI.WebControls.TextBox __ctrl = new System.Web.UI.WebControls.TextBox();
        #pragma warning disable 1978, 1977
        __ctrl.TemplateControl = this;
        #pragma warning restore 1978, 1977
        System.Web.UI.WebControls.TextBox __ctrl116170 = __ctrl;
        __ctrl116170.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
        __ctrl116170.ID = "auditDepartment";
        
        __ctrl116170.DataBinding += new System.EventHandler(this.__DataBinding__control160);
        return __ctrl;
    }
    
    /// <summary>
    /// Copies the auditDepartment field into the box. Like every item handler here, it throws if
    /// called outside a data-binding pass and maps null or DBNull to an empty string.
    /// </summary>
    public void __DataBinding__control160(object sender, System.EventArgs e) {
        System.Web.UI.WebControls.TextBox target = ((System.Web.UI.WebControls.TextBox)(sender));
        System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(target.BindingContainer));
        
        target.Text = System.Convert.ToString(this.Eval("auditDepartment"), System.Globalization.CultureInfo.CurrentCulture);
    }
    
    /// <summary>
    /// Fills one department item with the bound TextBox between whitespace literals.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private void __BuildControl__control159(System.Web.UI.Control __ctrl) {
        System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
        
        System.Web.UI.WebControls.TextBox __ctrl116171 = this.__BuildControl__control160();
        
        __parser.AddParsedSubObject(__ctrl116171);
        
        __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
    }
    
    /// <summary>
    /// Assembles the department column: __BuildControl__control156 supplies the header and
    /// __BuildControl__control159 supplies each item. As in every column here, the null extraction
    /// delegate leaves the item binding one-way.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode()]
    private System.Web.UI.WebControls.TemplateField __BuildControl__control155() {
        System.Web.UI.WebControls.TemplateField __ctrl = new System.Web.UI.WebControls.TemplateField();
        System.Web.UI.WebControls.TemplateField __ctrl116133 = __ctrl;
        System.Web.UI.CompiledTemplateBuilder __tmp116172 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control156));
        
        __ctrl116133.HeaderTemplate = ((System.Web.UI.ITemplate)(__tmp116172));
        
        System.Web.UI.CompiledBindableTemplateBuilder __tmp116173 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control159), null);
        
        __ctrl116133.ItemTemplate = ((System.Web.UI.ITemplate)(__tmp116173));
        return __ctrl;
    }
}
}
