/*
 * Builds the controls of the asset add/edit form, from the barcode field through the department
 * buttons, each in a private method that creates one control, stores it in the page field of the
 * same name where there is one, sets it up and returns it. Nested pieces are built by composition:
 * a list-item method feeds an items method that the dropdown builder calls, and template methods
 * fill the two UpdatePanels. Calendars, confirm prompts, label captions and data-bound lists find
 * their partners through ID strings, so those strings must keep matching the target IDs. The three
 * dropdowns, and the Add and Remove buttons beside them, send their postbacks to handlers that are
 * shared across the manufacturer, machine model and department rows.
 */
namespace ASP {
    
    
    
    
    
    
    public partial class assetmgmt_aspx : global::AssetMgmt, System.Web.IHttpHandler {
        
        /// <summary>
        /// Creates the popup calendar for the last-inventoried date. DebuggerNonUserCode makes the
        /// debugger step over this method, as it does for every builder here. The extender draws
        /// nothing itself; it attaches in the browser to the controls named by its ID strings. It
        /// only works while a text box with ID txtAssetLastInventoried and an element with ID
        /// calImg8 exist where the extender can find them. Renaming either control means changing
        /// the string here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender @__BuildControlCalendarExtender8() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            #line 1 "assetmgmt.aspx"
            // The page field gets the instance before any setup, so handlers elsewhere in the
            // class work on this exact object rather than on a lookup by ID.
            this.CalendarExtender8 = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            #line 6721 "assetmgmt.aspx"
            // Every property from here on is set after ApplyStyleSheetSkin, so these explicit
            // values win over anything a stylesheet theme skin gives this control type. Animated
            // turns on the calendar's open and close animation.
            @__ctrl.Animated = true;
            
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "CalendarExtender8";
            #line 6705 "assetmgmt.aspx"
            ((global::System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtAssetLastInventoried";
            
            #line default
            #line hidden
            #line 6719 "assetmgmt.aspx"
            // A click on the element with this ID opens the calendar, and the chosen date is
            // written into the target text box. The next setting places the popup at the bottom
            // right of that target.
            @__ctrl.PopupButtonID = "calImg8";
            
            #line default
            #line hidden
            #line 6720 "assetmgmt.aspx"
            @__ctrl.PopupPosition = global::AjaxControlToolkit.CalendarPosition.BottomRight;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold caption for the barcode box. It has no ID and no page field, so code can
        /// reach it only through the control tree. AssociatedControlID makes it render as an HTML
        /// label element tied to txtAssetBarcode, so a click on the caption moves focus to the box.
        /// A control with that ID must be findable when the label renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control253() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            #line 2063 "assetmgmt.aspx"
            @__ctrl.AssociatedControlID = "txtAssetBarcode";
            
            #line default
            #line hidden
            #line 2061 "assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            #line 2042 "assetmgmt.aspx"
// The caption text is looked up in the SMResources global resources for the current UI culture.
// Convert.ToString turns a null lookup result into an empty string, so in that case the caption
// shows blank and this line does not throw.
@__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementBarCodeLbl"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single-line barcode input and stores it in txtAssetBarcode, which is where
        /// server code reads the posted value from. Width, script hook, length limit and CSS class
        /// are set here. The MAC address box further down copies these settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtAssetBarcode() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line 1 "assetmgmt.aspx"
            this.txtAssetBarcode = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtAssetBarcode";
            #line 2064 "assetmgmt.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(175, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 2065 "assetmgmt.aspx"
            // When focus leaves the box, the browser calls the page script function trimTxtInput
            // with the element itself, not with its value.
            @__ctrl.Attributes["onblur"] = "trimTxtInput(this)";
            
            #line default
            #line hidden
            #line 2066 "assetmgmt.aspx"
            // MaxLength is rendered as the maxlength attribute, so the browser stops input at 100
            // characters. The barcode, MAC address and IP boxes all use the same limit.
            @__ctrl.MaxLength = 100;
            
            #line default
            #line hidden
            #line 6367 "assetmgmt.aspx"
            // addEditFormField is the class shared by the single-line boxes in this form. A change
            // to that CSS rule restyles all of them together.
            @__ctrl.CssClass = "addEditFormField";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold retired-date caption. Unlike the barcode and notes captions it sets no
        /// AssociatedControlID, so it renders as a plain span, and a click on it does not focus the
        /// date box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control254() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            #line 2099 "assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            #line 2081 "assetmgmt.aspx"
@__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementRetiredDateLbl"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the retired-date box that CalendarExtender9 writes into. At 145 pixels it is
        /// narrower than the 175-pixel boxes around it. It sets no MaxLength and no CSS class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtAssetRetiredDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line 1 "assetmgmt.aspx"
            this.txtAssetRetiredDate = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtAssetRetiredDate";
            #line 2103 "assetmgmt.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(145, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 2104 "assetmgmt.aspx"
            // The keydown handler returns whatever filterInput returns, and a false return cancels
            // the key. Which keystrokes the box accepts is therefore decided by that page script.
            @__ctrl.Attributes["onkeydown"] = "return filterInput(event);";
            
            #line default
            #line hidden
            #line 2105 "assetmgmt.aspx"
            // Selecting the whole value on focus and again on click means the next typed character
            // replaces the existing date instead of being inserted into it.
            @__ctrl.Attributes["onfocus"] = "this.select();";
            
            #line default
            #line hidden
            #line 2106 "assetmgmt.aspx"
            @__ctrl.Attributes["onclick"] = "this.select();";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the calendar icon that CalendarExtender9 names as its popup button. The icon has
        /// no server-side click handler; the extender attaches the click behaviour in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControlcalImg9() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            #line 1 "assetmgmt.aspx"
            this.calImg9 = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            #line 2107 "assetmgmt.aspx"
            // The image path is relative, so at render time it is resolved against the directory
            // of the template control set above. The inline style lines the icon up with the
            // bottom of the text line.
            @__ctrl.ImageUrl = "images/icons/cal_icon.gif";
            
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "calImg9";
            #line 2108 "assetmgmt.aspx"
            @__ctrl.Attributes["style"] = "vertical-align:bottom";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Same setup as CalendarExtender8, but tied to txtAssetRetiredDate and calImg9, both built
        /// above. TargetControlID and PopupButtonID must keep matching those two IDs, or the
        /// extender has nothing to attach to.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.CalendarExtender @__BuildControlCalendarExtender9() {
            global::AjaxControlToolkit.CalendarExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.CalendarExtender();
            #line 1 "assetmgmt.aspx"
            this.CalendarExtender9 = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            #line 6721 "assetmgmt.aspx"
            @__ctrl.Animated = true;
            
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "CalendarExtender9";
            #line 6706 "assetmgmt.aspx"
            ((global::System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "txtAssetRetiredDate";
            
            #line default
            #line hidden
            #line 6722 "assetmgmt.aspx"
            @__ctrl.PopupButtonID = "calImg9";
            
            #line default
            #line hidden
            #line 6723 "assetmgmt.aspx"
            // BottomRight opens the popup at the bottom right of the date box, the same position
            // CalendarExtender8 uses.
            @__ctrl.PopupPosition = global::AjaxControlToolkit.CalendarPosition.BottomRight;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold caption for the notes field. Like the barcode caption it has no ID or
        /// field, and it renders as a label tied to txtAssetNotes, so a click on it moves focus
        /// into the notes area.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control255() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            #line 2160 "assetmgmt.aspx"
            @__ctrl.AssociatedControlID = "txtAssetNotes";
            
            #line default
            #line hidden
            #line 2158 "assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            #line 2140 "assetmgmt.aspx"
@__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementAssetNotesLbl"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the notes input and stores it in txtAssetNotes. It sets no MaxLength, so this
        /// builder puts no length cap on the notes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtAssetNotes() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line 1 "assetmgmt.aspx"
            this.txtAssetNotes = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtAssetNotes";
            #line 2162 "assetmgmt.aspx"
            // MultiLine makes the box render as a textarea instead of a single-line input. That is
            // why the Rows setting below takes effect as a visible height of four text lines.
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
            #line default
            #line hidden
            #line 2161 "assetmgmt.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(175, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 2163 "assetmgmt.aspx"
            @__ctrl.Rows = 4;
            
            #line default
            #line hidden
            #line 6370 "assetmgmt.aspx"
            // multilineNotes is used in place of the addEditFormField class of the single-line
            // boxes, so the notes area can be styled on its own.
            @__ctrl.CssClass = "multilineNotes";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the primary MAC address box. Unlike the unnamed captions it has an ID and
        /// the page field Label24, so server code can reach it directly. It renders as a label tied
        /// to txtAssetPrimaryMacAddress.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel24() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line 1 "assetmgmt.aspx"
            this.Label24 = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "Label24";
            #line 2179 "assetmgmt.aspx"
            @__ctrl.AssociatedControlID = "txtAssetPrimaryMacAddress";
            
            #line default
            #line hidden
            #line 2177 "assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            #line 2160 "assetmgmt.aspx"
@__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementPrimaryMacAddressLbl"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the MAC address input with the same width, blur script, 100-character limit and
        /// class as the barcode box. It is stored in txtAssetPrimaryMacAddress for server code to
        /// read.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtAssetPrimaryMacAddress() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line 1 "assetmgmt.aspx"
            this.txtAssetPrimaryMacAddress = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtAssetPrimaryMacAddress";
            #line 2181 "assetmgmt.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(175, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 2182 "assetmgmt.aspx"
            @__ctrl.Attributes["onblur"] = "trimTxtInput(this)";
            
            #line default
            #line hidden
            #line 2183 "assetmgmt.aspx"
            @__ctrl.MaxLength = 100;
            
            #line default
            #line hidden
            #line 6367 "assetmgmt.aspx"
            @__ctrl.CssClass = "addEditFormField";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the IP address box, stored in Label25 and tied to txtIPAddress. Its text
        /// comes from the resource key IPAddressText instead of one with the AssetManagement prefix
        /// used by the other captions here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel25() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line 1 "assetmgmt.aspx"
            this.Label25 = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "Label25";
            #line 2193 "assetmgmt.aspx"
            @__ctrl.AssociatedControlID = "txtIPAddress";
            
            #line default
            #line hidden
            #line 2191 "assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            #line 2174 "assetmgmt.aspx"
@__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "IPAddressText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the IP address input and stores it in txtIPAddress. Its width, limit and class
        /// match the other single-line boxes, but its blur script is different.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtIPAddress() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            #line 1 "assetmgmt.aspx"
            this.txtIPAddress = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "txtIPAddress";
            #line 2195 "assetmgmt.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(175, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 2196 "assetmgmt.aspx"
            // Unlike the trimTxtInput hook on the other boxes, this handler passes this.value, the
            // current text as a string, to the page script CheckIP rather than passing the
            // element.
            @__ctrl.Attributes["onblur"] = "CheckIP(this.value)";
            
            #line default
            #line hidden
            #line 2197 "assetmgmt.aspx"
            @__ctrl.MaxLength = 100;
            
            #line default
            #line hidden
            #line 6367 "assetmgmt.aspx"
            @__ctrl.CssClass = "addEditFormField";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the red, bold IP warning, stored in lblIPAddressWarning, with its text from
        /// IPAddressInvalidFormatWarning. It starts with the CSS class hide. It is built only
        /// inside upIPWarning's template, so any change server code makes to its class or text
        /// reaches the browser only when that panel is re-rendered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblIPAddressWarning() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line 1 "assetmgmt.aspx"
            this.lblIPAddressWarning = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "lblIPAddressWarning";
            #line 2210 "assetmgmt.aspx"
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            
            #line default
            #line hidden
            #line 2213 "assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            #line 6327 "assetmgmt.aspx"
            @__ctrl.CssClass = "hide";
            
            #line default
            #line hidden
            #line 2212 "assetmgmt.aspx"
// The text is set even though the label starts with the hide class, so the message is already in
// the page and only the class has to change for it to appear.
@__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "IPAddressInvalidFormatWarning"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upIPWarning. When the panel instantiates its ContentTemplate, this
        /// method receives the container and adds whitespace, the warning label and more
        /// whitespace. The label builder is called from here, so the label and its field exist only
        /// once the template has been instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control256(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // AddParsedSubObject adds each child just as the markup parser would. The order of
            // these calls is the render order, and the literal strings keep the HTML spacing
            // around the label.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            
            #line 2209 "assetmgmt.aspx"
 global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblIPAddressWarning();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
        }
        
        /// <summary>
        /// Builds the panel around the IP warning so that, on an asynchronous postback, only that
        /// label needs to be sent back. It is stored in upIPWarning so server code can call Update
        /// on it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupIPWarning() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            #line 1 "assetmgmt.aspx"
            this.upIPWarning = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            // CompiledTemplateBuilder wraps the template method as an ITemplate. The panel invokes
            // it to build its content, and that is the point where lblIPAddressWarning is created.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control256));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "upIPWarning";
            #line 2208 "assetmgmt.aspx"
            // In Conditional mode the panel is re-rendered on an asynchronous postback only when
            // one of its own children posts back, a registered trigger fires, or server code calls
            // Update. The warning label never posts back, so server-side changes to it depend on a
            // trigger or an Update call.
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the manufacturer list, stored in Label26. It sets no
        /// AssociatedControlID, so it renders as a span rather than a label tied to the dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel26() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line 1 "assetmgmt.aspx"
            this.Label26 = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "Label26";
            #line 2243 "assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            #line 2225 "assetmgmt.aspx"
@__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementManufacturerLbl"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fixed first entry of the manufacturer list: value -1, with the localized None
        /// text. It is the one entry whose value does not come from a Manufacturer_ID column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control258() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 2268 "assetmgmt.aspx"
            @__ctrl.Value = "-1";
            
            #line default
            #line hidden
            #line 2269 "assetmgmt.aspx"
@__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the single fixed entry into the manufacturer list's Items collection. The dropdown
        /// builder calls this before any data binding can run, so the entry is already present when
        /// the rows arrive.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control257(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            
            #line 2267 "assetmgmt.aspx"
 global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control258();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the manufacturer dropdown and stores it in ddlAssetManufacturer. Because
        /// DataSourceID is set, the list binds itself from SqlDS_ddlAssetManufacturer during the
        /// page cycle, with no DataBind call here. Each item shows Manufacturer as its text and
        /// carries Manufacturer_ID as its value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlAssetManufacturer() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            #line 1 "assetmgmt.aspx"
            this.ddlAssetManufacturer = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "ddlAssetManufacturer";
            #line 2265 "assetmgmt.aspx"
            @__ctrl.DataSourceID = "SqlDS_ddlAssetManufacturer";
            
            #line default
            #line hidden
            #line 2276 "assetmgmt.aspx"
            @__ctrl.DataTextField = "Manufacturer";
            
            #line default
            #line hidden
            #line 2277 "assetmgmt.aspx"
            @__ctrl.DataValueField = "Manufacturer_ID";
            
            #line default
            #line hidden
            #line 2264 "assetmgmt.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(181, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 2266 "assetmgmt.aspx"
            // AppendDataBoundItems keeps the fixed -1 entry, because binding appends rows after it
            // instead of clearing Items. For example, two manufacturer rows give a three-item list
            // with None first. A second bind within the same request appends the rows again after
            // the existing ones.
            @__ctrl.AppendDataBoundItems = true;
            
            #line default
            #line hidden
            #line 2278 "assetmgmt.aspx"
            // AutoPostBack submits the form as soon as the selection changes, and that submission
            // raises SelectedIndexChanged on the server.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 2267 "assetmgmt.aspx"
 // The fixed items are added after the binding properties are set but before any binding runs, so
 // the None entry sits at index 0 once the rows are appended.
 this.@__BuildControl__control257(@__ctrl.Items);
            
            #line default
            #line hidden
            
            #line 2280 "assetmgmt.aspx"
            // DataBound fires after the bound rows have been appended, so this handler sees the
            // full list, None entry included.
            @__ctrl.DataBound += new System.EventHandler(this.ddlAssetManufacturer_OnDatabound);
            
            #line default
            #line hidden
            #line 2281 "assetmgmt.aspx"
            // The same SelectedIndexChanged handler is wired to the machine model and department
            // lists as well, so only the sender argument tells the three apart.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlAssetField_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source for the manufacturer list, stored in SqlDS_ddlAssetManufacturer. It renders
        /// nothing, so no skin is applied to it. It has no parameters, so every row of the table is
        /// eligible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDS_ddlAssetManufacturer() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            #line 1 "assetmgmt.aspx"
            this.SqlDS_ddlAssetManufacturer = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            #line 2283 "assetmgmt.aspx"
            // DISTINCT works on the name and ID together. Rows ('X', 1) and ('X', 2) both appear,
            // as two items with the same text and different values; only rows that match on both
            // columns collapse into one. Sorting by name sets the order in which items follow the
            // None entry.
            @__ctrl.SelectCommand = "SELECT DISTINCT [Manufacturer], [Manufacturer_ID] FROM [AssetManufacturer] ORDER" +
                " BY [Manufacturer] ASC";
            
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "SqlDS_ddlAssetManufacturer";
            #line 171 "assetmgmt.aspx"
// The connection string is read from the application configuration's connectionStrings section
// under syamdbConnectionString. All three list data sources here use that same entry.
@__ctrl.ConnectionString = System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the manufacturer Add button. Its Click handler, btnAddField_Click, is also wired
        /// to the machine model and department Add buttons, so the sender is the only thing that
        /// distinguishes the three.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnAddManufacturer() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            #line 1 "assetmgmt.aspx"
            this.btnAddManufacturer = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "btnAddManufacturer";
            #line 2260 "assetmgmt.aspx"
            @__ctrl.CssClass = "btn";
            
            #line default
            #line hidden
            #line 2261 "assetmgmt.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(88, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 2262 "assetmgmt.aspx"
@__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnAddLabel"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 2288 "assetmgmt.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnAddField_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the manufacturer Remove button. Its Click goes to btnRemoveCustomField_Click,
        /// which also serves the machine model and department Remove buttons, so once again the
        /// sender distinguishes them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnRemoveManufacturer() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            #line 1 "assetmgmt.aspx"
            this.btnRemoveManufacturer = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "btnRemoveManufacturer";
            #line 2286 "assetmgmt.aspx"
            @__ctrl.CssClass = "btn";
            
            #line default
            #line hidden
            #line 2287 "assetmgmt.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(88, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 2288 "assetmgmt.aspx"
@__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnRemoveLabel"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 2294 "assetmgmt.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnRemoveCustomField_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds a browser confirmation prompt to btnRemoveManufacturer. The click posts back only
        /// when the user accepts, so a cancelled prompt never reaches btnRemoveCustomField_Click.
        /// TargetControlID must keep matching the button's ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.ConfirmButtonExtender @__BuildControlConfirmButtonExtender2() {
            global::AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.ConfirmButtonExtender();
            #line 1 "assetmgmt.aspx"
            this.ConfirmButtonExtender2 = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "ConfirmButtonExtender2";
            #line 6771 "assetmgmt.aspx"
            ((global::System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "btnRemoveManufacturer";
            
            #line default
            #line hidden
            #line 2285 "assetmgmt.aspx"
// The prompt text comes from AssetManagementNewDataEntryConfirmRemove, the same key used for the
// machine model prompt.
@__ctrl.ConfirmText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementNewDataEntryConfirmRemove"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the machine model list, stored in Label27. Like the manufacturer
        /// caption it renders as a span, with no link to the dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel27() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line 1 "assetmgmt.aspx"
            this.Label27 = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "Label27";
            #line 2330 "assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            #line 2312 "assetmgmt.aspx"
@__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementMachineModelLbl"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed first entry of the machine model list: value -1, with the same localized None text
        /// as the manufacturer list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control260() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 2355 "assetmgmt.aspx"
            @__ctrl.Value = "-1";
            
            #line default
            #line hidden
            #line 2356 "assetmgmt.aspx"
@__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single fixed entry to the machine model Items. The dropdown builder calls this
        /// before binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control259(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            
            #line 2354 "assetmgmt.aspx"
 global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control260();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the machine model dropdown and stores it in ddlAssetMachineModel. It follows the
        /// manufacturer pattern: it self-binds from SqlDS_ddlAssetMachineModel, shows Machine_Model
        /// as text and uses Machine_Model_ID as the value. The fixed -1 entry is kept in front
        /// through AppendDataBoundItems, and any selection change posts back.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlAssetMachineModel() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            #line 1 "assetmgmt.aspx"
            this.ddlAssetMachineModel = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "ddlAssetMachineModel";
            #line 2352 "assetmgmt.aspx"
            @__ctrl.DataSourceID = "SqlDS_ddlAssetMachineModel";
            
            #line default
            #line hidden
            #line 2363 "assetmgmt.aspx"
            @__ctrl.DataTextField = "Machine_Model";
            
            #line default
            #line hidden
            #line 2364 "assetmgmt.aspx"
            @__ctrl.DataValueField = "Machine_Model_ID";
            
            #line default
            #line hidden
            #line 2351 "assetmgmt.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(181, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 2353 "assetmgmt.aspx"
            @__ctrl.AppendDataBoundItems = true;
            
            #line default
            #line hidden
            #line 2365 "assetmgmt.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 2354 "assetmgmt.aspx"
 this.@__BuildControl__control259(@__ctrl.Items);
            
            #line default
            #line hidden
            
            #line 2367 "assetmgmt.aspx"
            // This DataBound handler belongs to this list alone. Selection changes go to the
            // ddlAssetField_SelectedIndexChanged handler shared with the other two lists.
            @__ctrl.DataBound += new System.EventHandler(this.ddlAssetMachineModel_OnDatabound);
            
            #line default
            #line hidden
            #line 2368 "assetmgmt.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlAssetField_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Data source for the machine model list, stored in SqlDS_ddlAssetMachineModel. It has no
        /// parameters and uses the shared configured connection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDS_ddlAssetMachineModel() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            #line 1 "assetmgmt.aspx"
            this.SqlDS_ddlAssetMachineModel = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            #line 2370 "assetmgmt.aspx"
            // As with manufacturers, DISTINCT covers the name and ID pair, so equal names with
            // different IDs appear as separate items in alphabetical order.
            @__ctrl.SelectCommand = "SELECT DISTINCT [Machine_Model], [Machine_Model_ID] FROM [AssetMachine_Model] OR" +
                "DER BY [Machine_Model] ASC";
            
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "SqlDS_ddlAssetMachineModel";
            #line 136 "assetmgmt.aspx"
@__ctrl.ConnectionString = System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Machine model Add button. Like the other Add buttons it posts to the shared
        /// btnAddField_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnAddMachineModel() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            #line 1 "assetmgmt.aspx"
            this.btnAddMachineModel = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "btnAddMachineModel";
            #line 2347 "assetmgmt.aspx"
            @__ctrl.CssClass = "btn";
            
            #line default
            #line hidden
            #line 2348 "assetmgmt.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(88, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 2349 "assetmgmt.aspx"
@__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnAddLabel"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 2375 "assetmgmt.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnAddField_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Machine model Remove button. It posts to the shared btnRemoveCustomField_Click, and the
        /// confirm prompt below gates it first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnRemoveMachineModel() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            #line 1 "assetmgmt.aspx"
            this.btnRemoveMachineModel = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "btnRemoveMachineModel";
            #line 2373 "assetmgmt.aspx"
            @__ctrl.CssClass = "btn";
            
            #line default
            #line hidden
            #line 2374 "assetmgmt.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(88, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 2375 "assetmgmt.aspx"
@__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnRemoveLabel"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 2381 "assetmgmt.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnRemoveCustomField_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Confirmation prompt for btnRemoveMachineModel, built the same way as the manufacturer
        /// one. Cancelling stops the postback in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::AjaxControlToolkit.ConfirmButtonExtender @__BuildControlConfirmButtonExtender3() {
            global::AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
            @__ctrl = new global::AjaxControlToolkit.ConfirmButtonExtender();
            #line 1 "assetmgmt.aspx"
            this.ConfirmButtonExtender3 = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "ConfirmButtonExtender3";
            #line 6801 "assetmgmt.aspx"
            ((global::System.Web.UI.ExtenderControl)(@__ctrl)).TargetControlID = "btnRemoveMachineModel";
            
            #line default
            #line hidden
            #line 2372 "assetmgmt.aspx"
@__ctrl.ConfirmText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementNewDataEntryConfirmRemove"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption for the department list, stored in Label28. Its text comes from
        /// AssetManagementDepartmentText, and it renders as a span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControlLabel28() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line 1 "assetmgmt.aspx"
            this.Label28 = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "Label28";
            #line 2417 "assetmgmt.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            #line 2399 "assetmgmt.aspx"
@__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDepartmentText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed first entry of the department list: value -1, with the localized None text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control263() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 2442 "assetmgmt.aspx"
            @__ctrl.Value = "-1";
            
            #line default
            #line hidden
            #line 2443 "assetmgmt.aspx"
@__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AssetManagementDDLItemNone"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single fixed entry to the department Items. The dropdown builder calls this
        /// before binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control262(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            
            #line 2441 "assetmgmt.aspx"
 global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control263();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Builds the department dropdown, stored in ddlAssetDepartment. It is created inside the
        /// upAssetDepartment template next to its data source, and the DataSourceID lookup finds
        /// that sibling in the same container. It shows Department as text and uses Department_ID
        /// as the value, with the -1 entry kept first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlAssetDepartment() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            #line 1 "assetmgmt.aspx"
            this.ddlAssetDepartment = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "ddlAssetDepartment";
            #line 2439 "assetmgmt.aspx"
            @__ctrl.DataSourceID = "SqlDS_ddlDepartmentFilter";
            
            #line default
            #line hidden
            #line 2450 "assetmgmt.aspx"
            @__ctrl.DataTextField = "Department";
            
            #line default
            #line hidden
            #line 2451 "assetmgmt.aspx"
            @__ctrl.DataValueField = "Department_ID";
            
            #line default
            #line hidden
            #line 2438 "assetmgmt.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(181, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 2440 "assetmgmt.aspx"
            @__ctrl.AppendDataBoundItems = true;
            
            #line default
            #line hidden
            #line 2452 "assetmgmt.aspx"
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 2441 "assetmgmt.aspx"
 this.@__BuildControl__control262(@__ctrl.Items);
            
            #line default
            #line hidden
            
            #line 2454 "assetmgmt.aspx"
            // DataBound goes to a handler for this list alone. Because the list sits inside
            // upAssetDepartment, its AutoPostBack runs as an asynchronous postback that refreshes
            // that panel when partial rendering is enabled.
            @__ctrl.DataBound += new System.EventHandler(this.ddlAssetDepartment_OnDataBound);
            
            #line default
            #line hidden
            #line 2455 "assetmgmt.aspx"
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlAssetField_SelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a plain Parameter named Site_ID with no default value and no source of its own,
        /// so its value stays null unless code sets it. ConvertEmptyStringToNull makes an empty
        /// string count as null as well.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Parameter @__BuildControl__control265() {
            global::System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Parameter();
            #line 144 "assetmgmt.aspx"
@__ctrl.Name = "Site_ID";
            
            #line default
            #line hidden
            #line 145 "assetmgmt.aspx"
@__ctrl.ConvertEmptyStringToNull = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the Site_ID parameter into the department source's SelectParameters, so it is
        /// evaluated whenever that source selects.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control264(global::System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            
            #line 143 "assetmgmt.aspx"
 global::System.Web.UI.WebControls.Parameter @__ctrl1 = this.@__BuildControl__control265();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Data source for the department list, stored in SqlDS_ddlDepartmentFilter. It is built
        /// inside the department panel's template, not at page level.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.SqlDataSource @__BuildControlSqlDS_ddlDepartmentFilter() {
            global::System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.SqlDataSource();
            #line 1 "assetmgmt.aspx"
            this.SqlDS_ddlDepartmentFilter = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "SqlDS_ddlDepartmentFilter";
            #line 2456 "assetmgmt.aspx"
            // With the default of true, the null Site_ID would cancel the select, and the list
            // would hold only the None entry. Setting false lets the query run even when the
            // parameter is null.
            @__ctrl.CancelSelectOnNullParameter = false;
            
            #line default
            #line hidden
            #line 2457 "assetmgmt.aspx"
            // DISTINCT covers the department name and ID pair, and the rows come back in name
            // order after the None entry.
            @__ctrl.SelectCommand = "SELECT DISTINCT [Department], [Department_ID] FROM [AssetDepartment] ORDER BY [D" +
                "epartment] ASC";
            
            #line default
            #line hidden
            
            #line 142 "assetmgmt.aspx"
 this.@__BuildControl__control264(@__ctrl.SelectParameters);
            
            #line default
            #line hidden
            #line 146 "assetmgmt.aspx"
// Uses the same configured connection as the manufacturer and machine model sources.
@__ctrl.ConnectionString = System.Convert.ToString(global::System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for upAssetDepartment. It adds whitespace, the department dropdown,
        /// whitespace, its data source and a last run of whitespace, in that render order. Both
        /// controls end up in the panel's content container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control261(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line 2438 "assetmgmt.aspx"
 global::System.Web.UI.WebControls.DropDownList @__ctrl1 = this.@__BuildControlddlAssetDepartment();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            #line 141 "assetmgmt.aspx"
 // Creating the data source after the dropdown still works, because the dropdown resolves
 // DataSourceID when it binds later in the page cycle, not while it is being built.
 global::System.Web.UI.WebControls.SqlDataSource @__ctrl2 = this.@__BuildControlSqlDS_ddlDepartmentFilter();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Builds the panel around the department list and its data source, stored in
        /// upAssetDepartment so server code can call Update on it after changing the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.UpdatePanel @__BuildControlupAssetDepartment() {
            global::System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new global::System.Web.UI.UpdatePanel();
            #line 1 "assetmgmt.aspx"
            this.upAssetDepartment = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            // The panel invokes this template method to create its contents, which is the point
            // where ddlAssetDepartment and SqlDS_ddlDepartmentFilter come into being.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control261));
            #line 2436 "assetmgmt.aspx"
            // Conditional mode re-renders the panel only for postbacks from its own children,
            // registered triggers or an explicit Update. The Add and Remove buttons below are not
            // part of this template, so changes their handlers make reach the browser only through
            // one of those routes or a full postback.
            @__ctrl.UpdateMode = global::System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "upAssetDepartment";
            #line 2394 "assetmgmt.aspx"
            // Inline render mode outputs the panel as a span instead of a div, so it does not
            // force the line break a block element would.
            @__ctrl.RenderMode = global::System.Web.UI.UpdatePanelRenderMode.Inline;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Department Add button, posting to the shared btnAddField_Click. Its 88-pixel width and
        /// btn class match the other Add and Remove buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnAddDept() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            #line 1 "assetmgmt.aspx"
            this.btnAddDept = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "btnAddDept";
            #line 2434 "assetmgmt.aspx"
            @__ctrl.CssClass = "btn";
            
            #line default
            #line hidden
            #line 2435 "assetmgmt.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(88, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 2436 "assetmgmt.aspx"
@__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnAddLabel"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 2462 "assetmgmt.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnAddField_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Department Remove button, posting to the shared btnRemoveCustomField_Click. Together
        /// with the Add button it is built outside the upAssetDepartment template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnRemoveDept() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Button();
            #line 1 "assetmgmt.aspx"
            this.btnRemoveDept = @__ctrl;
            #line default
            #line hidden
            ((global::System.Web.UI.Control)(@__ctrl)).TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            ((global::System.Web.UI.Control)(@__ctrl)).ID = "btnRemoveDept";
            #line 2460 "assetmgmt.aspx"
            @__ctrl.CssClass = "btn";
            
            #line default
            #line hidden
            #line 2461 "assetmgmt.aspx"
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(88, global::System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            #line 2462 "assetmgmt.aspx"
@__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BtnRemoveLabel"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 2468 "assetmgmt.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnRemoveCustomField_Click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
    }
}
