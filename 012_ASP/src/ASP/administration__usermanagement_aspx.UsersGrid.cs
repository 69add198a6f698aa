/*
 * Builds the user-management section of a page's control tree. It contains a site picker and a
 * group picker, each seeded with a "---------" placeholder of value "0", plus a hidden red
 * no-users label. An update panel holds add, save and delete buttons around the grdUsers grid.
 * Panel and column contents are built by handing template methods to template builders, which call
 * them only when the content is instantiated; the grid runs each column's item template once per
 * data row. Row controls read the row's data item through Eval in DataBinding handlers, then the
 * grid raises RowDataBound, and top-level controls are kept in page fields so event handlers can
 * reach them.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    #line 5 "Administration/UserManagement.aspx"
    
    #line default
    #line hidden
    
    public partial class administration__usermanagement_aspx : global::UserManagement, System.Web.IHttpHandler {
        
        /// <summary>
        /// Supplies a timeout choice whose Text and Value are both "4". Like its siblings up to
        /// control163, it is reached only through control143, which adds it as the fifth item. Its
        /// Value string is what SelectedValue comparisons and posted selections have to match
        /// exactly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control148() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 326 "Administration/UserManagement.aspx"
            // Text and Value are set to the same string, so the displayed number and the posted
            // value cannot differ. Changing one without the other would make the list show one
            // timeout but submit another.
            __ctrl.Text = "4";
            
            #line default
            #line hidden
            #line 326 "Administration/UserManagement.aspx"
            __ctrl.Value = "4";
            
            #line default
            #line hidden
            return __ctrl;
        }

        /// <summary>
        /// Builds the "5" entry. A new ListItem is returned on each call, and control143 runs once
        /// per grid row, so every row's dropdown gets its own item objects rather than sharing
        /// them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control149() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 327 "Administration/UserManagement.aspx"
            __ctrl.Text = "5";
            
            #line default
            #line hidden
            #line 327 "Administration/UserManagement.aspx"
            __ctrl.Value = "5";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "6" entry. FindByValue and the SelectedValue setter compare Value strings
        /// exactly, so a timeout must arrive as "6", not "06" or "6.0", to select this item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control150() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 328 "Administration/UserManagement.aspx"
            __ctrl.Text = "6";
            
            #line default
            #line hidden
            #line 328 "Administration/UserManagement.aspx"
            __ctrl.Value = "6";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "7" entry, eighth of twenty in ddlUserTimeout. The list's order comes only
        /// from the call order in control143, not from the numeric value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control151() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 329 "Administration/UserManagement.aspx"
            __ctrl.Text = "7";
            
            #line default
            #line hidden
            #line 329 "Administration/UserManagement.aspx"
            __ctrl.Value = "7";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "8" entry. Text is what the user sees, and Value is what the browser posts
        /// back when this option is chosen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control152() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 330 "Administration/UserManagement.aspx"
            __ctrl.Text = "8";
            
            #line default
            #line hidden
            #line 330 "Administration/UserManagement.aspx"
            __ctrl.Value = "8";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "9" entry at index 9 of the list. A SelectedIndex of 9 and a SelectedValue of
        /// "9" therefore name the same item here, but only because control143 adds items in this
        /// exact order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control153() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 331 "Administration/UserManagement.aspx"
            __ctrl.Text = "9";
            
            #line default
            #line hidden
            #line 331 "Administration/UserManagement.aspx"
            __ctrl.Value = "9";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "10" entry. The values are strings, so a string sort of the Items collection
        /// would place "10" before "4". The ascending order shown depends on keeping the insertion
        /// order in control143.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control154() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 332 "Administration/UserManagement.aspx"
            __ctrl.Text = "10";
            
            #line default
            #line hidden
            #line 332 "Administration/UserManagement.aspx"
            __ctrl.Value = "10";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "11" entry, twelfth in the list. Removing any call from control143 shifts the
        /// index of every later item, which matters to any code that selects by SelectedIndex
        /// instead of by value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control155() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 333 "Administration/UserManagement.aspx"
            __ctrl.Text = "11";
            
            #line default
            #line hidden
            #line 333 "Administration/UserManagement.aspx"
            __ctrl.Value = "11";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "12" entry. Both properties are plain string literals, so unlike the status
        /// items no resource lookup or culture conversion happens here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control156() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 334 "Administration/UserManagement.aspx"
            __ctrl.Text = "12";
            
            #line default
            #line hidden
            #line 334 "Administration/UserManagement.aspx"
            __ctrl.Value = "12";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "13" entry. The value carries no unit, so what one step of the timeout means
        /// is decided by whatever reads the selection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control157() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 335 "Administration/UserManagement.aspx"
            __ctrl.Text = "13";
            
            #line default
            #line hidden
            #line 335 "Administration/UserManagement.aspx"
            __ctrl.Value = "13";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "14" entry. Like every timeout item, it is not marked Selected, so a fresh
        /// list shows its first item until code or posted data chooses another.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control158() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 336 "Administration/UserManagement.aspx"
            __ctrl.Text = "14";
            
            #line default
            #line hidden
            #line 336 "Administration/UserManagement.aspx"
            __ctrl.Value = "14";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "15" entry. On postback, once view state has restored the items, picking this
        /// entry makes SelectedValue return "15".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control159() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 337 "Administration/UserManagement.aspx"
            __ctrl.Text = "15";
            
            #line default
            #line hidden
            #line 337 "Administration/UserManagement.aspx"
            __ctrl.Value = "15";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "16" entry. Value and Text are independent strings, so localizing the
        /// displayed number would leave the posted "16" unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control160() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 338 "Administration/UserManagement.aspx"
            __ctrl.Text = "16";
            
            #line default
            #line hidden
            #line 338 "Administration/UserManagement.aspx"
            __ctrl.Value = "16";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "17" entry, eighteenth in the list and therefore at index 17.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control161() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 339 "Administration/UserManagement.aspx"
            __ctrl.Text = "17";
            
            #line default
            #line hidden
            #line 339 "Administration/UserManagement.aspx"
            __ctrl.Value = "17";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the "18" entry. FindByValue("18") returns this item, while FindByValue(" 18")
        /// with a leading space returns null, because matching uses the exact string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control162() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 340 "Administration/UserManagement.aspx"
            __ctrl.Text = "18";
            
            #line default
            #line hidden
            #line 340 "Administration/UserManagement.aspx"
            __ctrl.Value = "18";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the last timeout entry, "19". control143 adds it twentieth, so it sits at index
        /// 19.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control163() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 341 "Administration/UserManagement.aspx"
            __ctrl.Text = "19";
            
            #line default
            #line hidden
            #line 341 "Administration/UserManagement.aspx"
            __ctrl.Value = "19";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills a ListItemCollection with twenty items in a fixed order. The four from control144
        /// through control147 come first, then control148 through control163, which carry "4" up to
        /// "19". Each item is added right after it is built, so its index equals its call position.
        /// control142 calls this while building the dropdown and before any data binding, so the
        /// items already exist when the row later binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control143(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control144();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control145();
            __ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.ListItem @__ctrl3;
            @__ctrl3 = this.__BuildControl__control146();
            __ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.ListItem @__ctrl4;
            @__ctrl4 = this.__BuildControl__control147();
            __ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.ListItem @__ctrl5;
            // From this call on, each added item's Value equals its index; for example, the fifth
            // call places "4" at index 4 and the last places "19" at index 19.
            @__ctrl5 = this.__BuildControl__control148();
            __ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.ListItem @__ctrl6;
            @__ctrl6 = this.__BuildControl__control149();
            __ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.ListItem @__ctrl7;
            @__ctrl7 = this.__BuildControl__control150();
            __ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.ListItem @__ctrl8;
            @__ctrl8 = this.__BuildControl__control151();
            __ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.ListItem @__ctrl9;
            @__ctrl9 = this.__BuildControl__control152();
            __ctrl.Add(@__ctrl9);
            global::System.Web.UI.WebControls.ListItem @__ctrl10;
            @__ctrl10 = this.__BuildControl__control153();
            __ctrl.Add(@__ctrl10);
            global::System.Web.UI.WebControls.ListItem @__ctrl11;
            @__ctrl11 = this.__BuildControl__control154();
            __ctrl.Add(@__ctrl11);
            global::System.Web.UI.WebControls.ListItem @__ctrl12;
            @__ctrl12 = this.__BuildControl__control155();
            __ctrl.Add(@__ctrl12);
            global::System.Web.UI.WebControls.ListItem @__ctrl13;
            @__ctrl13 = this.__BuildControl__control156();
            __ctrl.Add(@__ctrl13);
            global::System.Web.UI.WebControls.ListItem @__ctrl14;
            @__ctrl14 = this.__BuildControl__control157();
            __ctrl.Add(@__ctrl14);
            global::System.Web.UI.WebControls.ListItem @__ctrl15;
            @__ctrl15 = this.__BuildControl__control158();
            __ctrl.Add(@__ctrl15);
            global::System.Web.UI.WebControls.ListItem @__ctrl16;
            @__ctrl16 = this.__BuildControl__control159();
            __ctrl.Add(@__ctrl16);
            global::System.Web.UI.WebControls.ListItem @__ctrl17;
            @__ctrl17 = this.__BuildControl__control160();
            __ctrl.Add(@__ctrl17);
            global::System.Web.UI.WebControls.ListItem @__ctrl18;
            @__ctrl18 = this.__BuildControl__control161();
            __ctrl.Add(@__ctrl18);
            global::System.Web.UI.WebControls.ListItem @__ctrl19;
            @__ctrl19 = this.__BuildControl__control162();
            __ctrl.Add(@__ctrl19);
            global::System.Web.UI.WebControls.ListItem @__ctrl20;
            @__ctrl20 = this.__BuildControl__control163();
            __ctrl.Add(@__ctrl20);
        }
        
        /// <summary>
        /// Builds one row's ddlUserTimeout dropdown. It gets no DataBinding handler, so binding the
        /// row does not change its selection. The row's userTimeout value goes only into the
        /// lblSessionTimeout label placed next to it by control141.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControl__control142() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            // TemplateControl points at the page, which the control then treats as its owning
            // template even though its parent will be a grid row.
            __ctrl.TemplateControl = this;
            #line 321 "Administration/UserManagement.aspx"
            // The page's stylesheet skin is applied before the ID and the other properties are
            // assigned, so the values set afterwards override anything the skin supplies.
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 321 "Administration/UserManagement.aspx"
            // The same ID is used in every row. The GridViewRow acts as naming container, so
            // FindControl("ddlUserTimeout") on a given row returns that row's copy, and the
            // rendered client IDs stay distinct.
            __ctrl.ID = "ddlUserTimeout";
            
            #line default
            #line hidden
            #line 322 "Administration/UserManagement.aspx"
            // With AppendDataBoundItems true, binding a data source to this list adds items after
            // the twenty static ones instead of replacing them. Binding twice without clearing
            // Items would add the bound items twice.
            __ctrl.AppendDataBoundItems = true;
            
            #line default
            #line hidden
            // Static items are filled after the properties above. The finished list is returned to
            // control141, which places it in the row.
            this.__BuildControl__control143(__ctrl.Items);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblSessionTimeout, the per-row label carrying the row's userTimeout text. It
        /// renders with the CSS class "hide", so it is still emitted as markup and can be found
        /// with FindControl on the row, unlike a control whose Visible is false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control164() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            #line 344 "Administration/UserManagement.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 344 "Administration/UserManagement.aspx"
            __ctrl.ID = "lblSessionTimeout";
            
            #line default
            #line hidden
            #line 345 "Administration/UserManagement.aspx"
            __ctrl.CssClass = "hide";
            
            #line default
            #line hidden
            // The handler is attached here but runs only when DataBind reaches this label, which
            // happens when the grid binds the row that contains it.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control164);
            return __ctrl;
        }
        
        /// <summary>
        /// Sets the label text from the current row's userTimeout field. Eval on the page reads the
        /// data item that the binding row has placed in the page's data-binding context, so this
        /// must run during a row's DataBind; called outside data binding it throws
        /// InvalidOperationException. Convert.ToString turns null or DBNull into an empty string
        /// and formats a number such as 15 as "15" under the current culture.
        /// </summary>
        public void __DataBinding__control164(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label __ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            // Inside the grid, the binding container is the GridViewRow, which implements
            // IDataItemContainer, so this cast succeeds there. Placing the label under a container
            // that does not implement it would make the cast throw.
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            #line 344 "Administration/UserManagement.aspx"
            __ctrl.Text = System.Convert.ToString(this.Eval("userTimeout"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the timeout column's cell content inside the container passed in, once per grid
        /// row. It adds whitespace, the ddlUserTimeout dropdown, whitespace, the lblSessionTimeout
        /// label and trailing whitespace. AddParsedSubObject appends each to the container's
        /// Controls, so this call order is both the render order and the child index order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control141(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 319 "Administration/UserManagement.aspx"
            // These whitespace literals only space the rendered markup. Removing them would change
            // the child indexes of the dropdown and label, which matters to any code that reads
            // the cell's Controls by position.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 320 "Administration/UserManagement.aspx"
            global::System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.__BuildControl__control142();
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 342 "Administration/UserManagement.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 343 "Administration/UserManagement.aspx"
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControl__control164();
            __parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 346 "Administration/UserManagement.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the seventh grid column, the timeout column. Its header comes from control139
        /// through CompiledTemplateBuilder, and its item template from control141 through
        /// CompiledBindableTemplateBuilder with a null extraction delegate. The column therefore
        /// yields no values when the grid extracts row values, so edited timeouts have to be read
        /// from each row's controls directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control138() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            System.Web.UI.ITemplate __template1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control139));
            __ctrl.HeaderTemplate = ((global::System.Web.UI.ITemplate)(__template1));
            // The builder holds only a delegate. control141 runs when the grid instantiates the
            // template into a row, so every row gets fresh controls rather than shared ones.
            System.Web.UI.ITemplate __template2 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control141), null);
            __ctrl.ItemTemplate = ((global::System.Web.UI.ITemplate)(__template2));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the header label for the last-login column. Its text comes from the global
        /// resource class SMResources under the key LastLoginText, looked up when the header is
        /// built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control167() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            #line 361 "Administration/UserManagement.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 361 "Administration/UserManagement.aspx"
            __ctrl.ID = "Label5";
            
            #line default
            #line hidden
            #line 361 "Administration/UserManagement.aspx"
            // Convert.ToString maps a null resource result to an empty string, so the label
            // receives text rather than null.
            __ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "LastLoginText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Header content for the last-login column: the Label5 label between two whitespace
        /// literals. Header templates are instantiated for the header row, not for each data row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control166(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 359 "Administration/UserManagement.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 360 "Administration/UserManagement.aspx"
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control167();
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 362 "Administration/UserManagement.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the per-row userLastLogin text box. Unlike userLastModifiedDate it is not
        /// read-only, so on postback a user's edit is loaded from the posted data into Text. The
        /// edit can then be read by finding this control in the row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control169() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            #line 365 "Administration/UserManagement.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 365 "Administration/UserManagement.aspx"
            __ctrl.ID = "userLastLogin";
            
            #line default
            #line hidden
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control169);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the text box with the row's lastlogin value. A DateTime is formatted with the
        /// current culture, so the same date shows month first under en-US and day first under
        /// en-GB; code parsing the posted text back needs that same culture. A null or DBNull value
        /// gives an empty box.
        /// </summary>
        public void __DataBinding__control169(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox __ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            #line 365 "Administration/UserManagement.aspx"
            __ctrl.Text = System.Convert.ToString(this.Eval("lastlogin"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the last-login cell content for each data row: whitespace, the userLastLogin text
        /// box and trailing whitespace, added in that order to the row's cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control168(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 363 "Administration/UserManagement.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 364 "Administration/UserManagement.aspx"
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControl__control169();
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 366 "Administration/UserManagement.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the eighth column, last login, with its header from control166 and item template
        /// from control168. The null extraction delegate means the grid's own value extraction
        /// skips the text box, so its edits are available only by reading the control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control165() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            System.Web.UI.ITemplate __template1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control166));
            __ctrl.HeaderTemplate = ((global::System.Web.UI.ITemplate)(__template1));
            System.Web.UI.ITemplate __template2 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control168), null);
            __ctrl.ItemTemplate = ((global::System.Web.UI.ITemplate)(__template2));
            return __ctrl;
        }
        
        /// <summary>
        /// Header label for the status column, with its text taken from the StatusText resource in
        /// SMResources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control172() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            #line 372 "Administration/UserManagement.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 372 "Administration/UserManagement.aspx"
            __ctrl.ID = "Label8";
            
            #line default
            #line hidden
            #line 372 "Administration/UserManagement.aspx"
            __ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "StatusText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Status column header content: the Label8 label wrapped in whitespace literals, built
        /// once for the header row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control171(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 370 "Administration/UserManagement.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 371 "Administration/UserManagement.aspx"
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control172();
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 373 "Administration/UserManagement.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the inactive status choice. Its Value is the literal "False" and its Text comes
        /// from the InActiveText resource, so the display is localized while the value stays fixed
        /// for matching the bound status.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control176() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 388 "Administration/UserManagement.aspx"
            // "False" is exactly what Convert.ToString produces for the Boolean false, and that
            // match is how __DataBinding__control174 selects this item for a row whose status is
            // false.
            __ctrl.Value = "False";
            
            #line default
            #line hidden
            #line 388 "Administration/UserManagement.aspx"
            __ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "InActiveText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the active choice, with Value "True" and localized ActiveText.
        /// Convert.ToString(true) gives "True", so a Boolean status of true selects this item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control177() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 389 "Administration/UserManagement.aspx"
            __ctrl.Value = "True";
            
            #line default
            #line hidden
            #line 389 "Administration/UserManagement.aspx"
            __ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "ActiveText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the two status items with inactive first, so "False" is at index 0. A DropDownList
        /// with nothing selected reports index 0 as selected and shows that item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control175(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control176();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control177();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Builds the per-row status dropdown. The items are added before the DataBinding handler
        /// is attached and long before it runs, which the handler depends on, since setting
        /// SelectedValue searches the existing Items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControl__control174() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.DropDownList();
            __ctrl.TemplateControl = this;
            #line 386 "Administration/UserManagement.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 386 "Administration/UserManagement.aspx"
            __ctrl.ID = "status";
            
            #line default
            #line hidden
            this.__BuildControl__control175(__ctrl.Items);
            // Unlike the timeout list, this list takes its selection from the row's data when the
            // row binds.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control174);
            return __ctrl;
        }
        
        /// <summary>
        /// Selects the status item whose Value equals the row's status converted to a string. A
        /// Boolean false becomes "False" and selects the inactive item. A string matching neither
        /// "False" nor "True" exactly, such as lowercase "true" or the empty string produced from
        /// null or DBNull, matches no item and cannot select either one.
        /// </summary>
        public void __DataBinding__control174(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.DropDownList __ctrl = ((global::System.Web.UI.WebControls.DropDownList)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            #line 386 "Administration/UserManagement.aspx"
            __ctrl.SelectedValue = System.Convert.ToString(this.Eval("status"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the status cell content for each data row: whitespace, the status dropdown and
        /// trailing whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control173(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 384 "Administration/UserManagement.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 385 "Administration/UserManagement.aspx"
            global::System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.__BuildControl__control174();
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 390 "Administration/UserManagement.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the ninth column, status, with its header from control171 and item template from
        /// control173. As with the other item templates here, the null extraction delegate leaves
        /// the chosen status to be read from the row's dropdown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control170() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            System.Web.UI.ITemplate __template1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control171));
            __ctrl.HeaderTemplate = ((global::System.Web.UI.ITemplate)(__template1));
            System.Web.UI.ITemplate __template2 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control173), null);
            __ctrl.ItemTemplate = ((global::System.Web.UI.ITemplate)(__template2));
            return __ctrl;
        }
        
        /// <summary>
        /// Header label for the last-modified column, using the LastModifiedDateText resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control180() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            #line 394 "Administration/UserManagement.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 394 "Administration/UserManagement.aspx"
            __ctrl.ID = "Label15";
            
            #line default
            #line hidden
            #line 394 "Administration/UserManagement.aspx"
            __ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "LastModifiedDateText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Last-modified header content: Label15 between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control179(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 392 "Administration/UserManagement.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 393 "Administration/UserManagement.aspx"
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control180();
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 395 "Administration/UserManagement.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the per-row userLastModifiedDate text box as read-only. The browser shows it as
        /// non-editable, and on postback a read-only TextBox does not take its Text from the posted
        /// value, so its Text comes from what was rendered and kept in state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control182() {
            global::System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            __ctrl.TemplateControl = this;
            #line 398 "Administration/UserManagement.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 398 "Administration/UserManagement.aspx"
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            #line 398 "Administration/UserManagement.aspx"
            __ctrl.ID = "userLastModifiedDate";
            
            #line default
            #line hidden
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control182);
            return __ctrl;
        }
        
        /// <summary>
        /// Shows the row's lastModifiedDate as text formatted with the current culture; a null or
        /// DBNull value gives an empty string. The read-only setting above keeps this value from
        /// being replaced by posted input.
        /// </summary>
        public void __DataBinding__control182(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox __ctrl = ((global::System.Web.UI.WebControls.TextBox)(sender));
            global::System.Web.UI.IDataItemContainer Container = ((global::System.Web.UI.IDataItemContainer)(__ctrl.BindingContainer));
            #line 398 "Administration/UserManagement.aspx"
            __ctrl.Text = System.Convert.ToString(this.Eval("lastModifiedDate"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the last-modified cell content for each data row: whitespace, the read-only text
        /// box and trailing whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control181(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 396 "Administration/UserManagement.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 397 "Administration/UserManagement.aspx"
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControl__control182();
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 399 "Administration/UserManagement.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the tenth and last column, last modified, with its header from control179 and
        /// item template from control181.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TemplateField __BuildControl__control178() {
            global::System.Web.UI.WebControls.TemplateField __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.TemplateField();
            System.Web.UI.ITemplate __template1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control179));
            __ctrl.HeaderTemplate = ((global::System.Web.UI.ITemplate)(__template1));
            System.Web.UI.ITemplate __template2 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control181), null);
            __ctrl.ItemTemplate = ((global::System.Web.UI.ITemplate)(__template2));
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the grid's ten template columns in display order. control104, control110,
        /// control116, control122, control127 and control133 come first, then timeout from
        /// control138, last login from control165, status from control170 and last modified from
        /// control178. Each column fills one cell, so in a data row the status cell is Cells[8];
        /// inserting a column earlier shifts every later index that a lookup by position would use.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control103(global::System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {
            global::System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control104();
            __ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.TemplateField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control110();
            __ctrl.Add(@__ctrl2);
            global::System.Web.UI.WebControls.TemplateField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control116();
            __ctrl.Add(@__ctrl3);
            global::System.Web.UI.WebControls.TemplateField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control122();
            __ctrl.Add(@__ctrl4);
            global::System.Web.UI.WebControls.TemplateField @__ctrl5;
            @__ctrl5 = this.__BuildControl__control127();
            __ctrl.Add(@__ctrl5);
            global::System.Web.UI.WebControls.TemplateField @__ctrl6;
            @__ctrl6 = this.__BuildControl__control133();
            __ctrl.Add(@__ctrl6);
            global::System.Web.UI.WebControls.TemplateField @__ctrl7;
            @__ctrl7 = this.__BuildControl__control138();
            __ctrl.Add(@__ctrl7);
            global::System.Web.UI.WebControls.TemplateField @__ctrl8;
            @__ctrl8 = this.__BuildControl__control165();
            __ctrl.Add(@__ctrl8);
            global::System.Web.UI.WebControls.TemplateField @__ctrl9;
            @__ctrl9 = this.__BuildControl__control170();
            __ctrl.Add(@__ctrl9);
            global::System.Web.UI.WebControls.TemplateField @__ctrl10;
            @__ctrl10 = this.__BuildControl__control178();
            __ctrl.Add(@__ctrl10);
        }
        
        /// <summary>
        /// Creates the users grid and stores it in the grdUsers field, so page code can bind it and
        /// read its rows. AutoGenerateColumns is false, so only the ten template columns from
        /// control103 appear, whatever fields the data source has.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.GridView __BuildControlgrdUsers() {
            global::System.Web.UI.WebControls.GridView __ctrl;
            #line 316 "Administration/UserManagement.aspx"
            this.grdUsers = new global::System.Web.UI.WebControls.GridView();
            
            #line default
            #line hidden
            #line 316 "Administration/UserManagement.aspx"
            __ctrl = this.grdUsers;
            __ctrl.TemplateControl = this;
            #line 316 "Administration/UserManagement.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 316 "Administration/UserManagement.aspx"
            __ctrl.ID = "grdUsers";
            
            #line default
            #line hidden
            #line 317 "Administration/UserManagement.aspx"
            __ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            #line 317 "Administration/UserManagement.aspx"
            // DataKeyNames makes the grid record each row's "id" field in DataKeys during binding,
            // so DataKeys[rowIndex].Value identifies the user behind a row on later postbacks. The
            // bound items have to expose an "id" field or binding fails.
            __ctrl.DataKeyNames = new string[] {
                    "id"};
            
            #line default
            #line hidden
            #line 323 "Administration/UserManagement.aspx"
            __ctrl.CssClass = "footable";
            
            #line default
            #line hidden
            // Columns are added before the RowDataBound handler is attached and before any
            // binding, so the column set is fixed by the time rows are created.
            this.__BuildControl__control103(__ctrl.Columns);
            #line 347 "Administration/UserManagement.aspx"
            // grdUsers_OnRowDataBound runs for every row the grid creates during DataBind, header
            // and footer included, after that row's own controls have bound. It therefore sees the
            // status selection and text box values already set by the DataBinding handlers above.
            __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdUsers_OnRowDataBound);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the save button and keeps it in the btnSaveUsers field. Its label comes from the
        /// SaveText resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnSaveUsers() {
            global::System.Web.UI.WebControls.Button __ctrl;
            #line 402 "Administration/UserManagement.aspx"
            this.btnSaveUsers = new global::System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            #line 402 "Administration/UserManagement.aspx"
            __ctrl = this.btnSaveUsers;
            __ctrl.TemplateControl = this;
            #line 402 "Administration/UserManagement.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 402 "Administration/UserManagement.aspx"
            __ctrl.ID = "btnSaveUsers";
            
            #line default
            #line hidden
            #line 403 "Administration/UserManagement.aspx"
            __ctrl.CssClass = "btn btn-default";
            
            #line default
            #line hidden
            #line 404 "Administration/UserManagement.aspx"
            __ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "SaveText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 405 "Administration/UserManagement.aspx"
            // The Click handler runs during postback event processing, after posted values have
            // been loaded into controls, so btnSaveUsers_OnClick sees the values as the user left
            // them in the rows.
            __ctrl.Click += new System.EventHandler(this.btnSaveUsers_OnClick);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the delete button in the btnRemoveUsers field, with the "btn btn-danger" classes
        /// and the DeleteText label. A click posts back and runs btnRemoveUsers_OnClick in the same
        /// event phase as the save button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Button __BuildControlbtnRemoveUsers() {
            global::System.Web.UI.WebControls.Button __ctrl;
            #line 407 "Administration/UserManagement.aspx"
            this.btnRemoveUsers = new global::System.Web.UI.WebControls.Button();
            
            #line default
            #line hidden
            #line 407 "Administration/UserManagement.aspx"
            __ctrl = this.btnRemoveUsers;
            __ctrl.TemplateControl = this;
            #line 407 "Administration/UserManagement.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 407 "Administration/UserManagement.aspx"
            __ctrl.ID = "btnRemoveUsers";
            
            #line default
            #line hidden
            #line 408 "Administration/UserManagement.aspx"
            __ctrl.CssClass = "btn btn-danger";
            
            #line default
            #line hidden
            #line 409 "Administration/UserManagement.aspx"
            __ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "DeleteText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            #line 410 "Administration/UserManagement.aspx"
            __ctrl.Click += new System.EventHandler(this.btnRemoveUsers_OnClick);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the upUsers panel content in render order: spacing with line breaks, the add-user
        /// button from __BuildControlbtnAddUser, more breaks, the grdUsers grid, a break, then the
        /// save and delete buttons side by side. All four controls live inside the panel, so their
        /// postbacks count as the panel's own triggers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control102(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 312 "Administration/UserManagement.aspx"
            // Literal markup, including the <br /> tags, is emitted as written. To the server it
            // is plain text and holds no controls.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    <br />\r\n\r\n                    "));
            
            #line default
            #line hidden
            
            #line 314 "Administration/UserManagement.aspx"
            global::System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = this.__BuildControlbtnAddUser();
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 315 "Administration/UserManagement.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n                    <br />\r\n\r\n                    <br />\r\n\r\n                    "));
            
            #line default
            #line hidden
            
            #line 324 "Administration/UserManagement.aspx"
            global::System.Web.UI.WebControls.GridView @__ctrl2;
            @__ctrl2 = this.__BuildControlgrdUsers();
            __parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 348 "Administration/UserManagement.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    <br />\r\n\r\n                    "));
            
            #line default
            #line hidden
            
            #line 400 "Administration/UserManagement.aspx"
            global::System.Web.UI.WebControls.Button @__ctrl3;
            @__ctrl3 = this.__BuildControlbtnSaveUsers();
            __parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 406 "Administration/UserManagement.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 406 "Administration/UserManagement.aspx"
            global::System.Web.UI.WebControls.Button @__ctrl4;
            @__ctrl4 = this.__BuildControlbtnRemoveUsers();
            __parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 411 "Administration/UserManagement.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the upUsers update panel and keeps it in a field, so code can call Update on it.
        /// The content template assigned here is instantiated by the panel into its content
        /// container, and that is the point where control102 runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupUsers() {
            global::System.Web.UI.UpdatePanel __ctrl;
            #line 310 "Administration/UserManagement.aspx"
            this.upUsers = new global::System.Web.UI.UpdatePanel();
            
            #line default
            #line hidden
            #line 310 "Administration/UserManagement.aspx"
            __ctrl = this.upUsers;
            System.Web.UI.ITemplate __template1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control102));
            #line 310 "Administration/UserManagement.aspx"
            __ctrl.ContentTemplate = ((global::System.Web.UI.ITemplate)(__template1));
            #line 310 "Administration/UserManagement.aspx"
            __ctrl.ID = "upUsers";
            
            #line default
            #line hidden
            #line 310 "Administration/UserManagement.aspx"
            // In Conditional mode, an asynchronous postback re-renders this panel only when one of
            // its own child controls caused it, a registered trigger fires, or Update() is called.
            // A change in ddlSiteSelect, which sits in upSiteSelect, leaves the grid as it was on
            // screen unless the server calls upUsers.Update().
            __ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the bold Label13 heading with the UserAccessInfoText resource and stores it in a
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel13() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 285 "Administration/UserManagement.aspx"
            this.Label13 = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 285 "Administration/UserManagement.aspx"
            __ctrl = this.Label13;
            #line 285 "Administration/UserManagement.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 285 "Administration/UserManagement.aspx"
            __ctrl.ID = "Label13";
            
            #line default
            #line hidden
            #line 285 "Administration/UserManagement.aspx"
            __ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            #line 286 "Administration/UserManagement.aspx"
            __ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "UserAccessInfoText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the prompt label shown before the site list. It is given no ID, so ASP.NET
        /// assigns an automatic one and page code has no stable name to find it by.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control184() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            #line 291 "Administration/UserManagement.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 292 "Administration/UserManagement.aspx"
            __ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "UserMgmtTab_SelfServiceLocations_ChooseSite"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the site list's placeholder item, shown as dashes with value "0". Code reading
        /// SelectedValue can tell "0" apart from a real site only as long as no real site uses that
        /// value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control186() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 299 "Administration/UserManagement.aspx"
            __ctrl.Text = "---------";
            
            #line default
            #line hidden
            #line 299 "Administration/UserManagement.aspx"
            __ctrl.Value = "0";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the placeholder as the only static site item, so it is always at index 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control185(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control186();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the site dropdown in the ddlSiteSelect field. AutoPostBack makes a change in the
        /// browser submit at once, and SelectedIndexChanged then runs
        /// ddlSiteSelect_OnSelectedIndexChanged during that postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlSiteSelect() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            #line 295 "Administration/UserManagement.aspx"
            this.ddlSiteSelect = new global::System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            #line 295 "Administration/UserManagement.aspx"
            __ctrl = this.ddlSiteSelect;
            __ctrl.TemplateControl = this;
            #line 295 "Administration/UserManagement.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 295 "Administration/UserManagement.aspx"
            __ctrl.ID = "ddlSiteSelect";
            
            #line default
            #line hidden
            #line 295 "Administration/UserManagement.aspx"
            __ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            #line 300 "Administration/UserManagement.aspx"
            // AppendDataBoundItems keeps the placeholder first when sites are bound. For example,
            // binding three sites yields four items, the dashes and then the three sites;
            // rebinding without clearing Items would append the three again, giving seven.
            __ctrl.AppendDataBoundItems = true;
            
            #line default
            #line hidden
            this.__BuildControl__control185(__ctrl.Items);
            #line 301 "Administration/UserManagement.aspx"
            // SelectedIndexChanged fires only when the posted selection differs from the one
            // restored from view state, so choosing the already selected site does not run the
            // handler.
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlSiteSelect_OnSelectedIndexChanged);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the upSiteSelect panel content: whitespace, the prompt label, whitespace, the
        /// site dropdown and trailing whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control183(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 289 "Administration/UserManagement.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            
            #line 290 "Administration/UserManagement.aspx"
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControl__control184();
            __parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 293 "Administration/UserManagement.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            
            #line 294 "Administration/UserManagement.aspx"
            global::System.Web.UI.WebControls.DropDownList @__ctrl2;
            @__ctrl2 = this.__BuildControlddlSiteSelect();
            __parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 302 "Administration/UserManagement.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the upSiteSelect panel around the site picker. In Conditional mode a site change
        /// refreshes this panel, because its dropdown is a child, while the separate upUsers panel
        /// is redrawn only if updated explicitly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.UpdatePanel __BuildControlupSiteSelect() {
            global::System.Web.UI.UpdatePanel __ctrl;
            #line 282 "Administration/UserManagement.aspx"
            this.upSiteSelect = new global::System.Web.UI.UpdatePanel();
            
            #line default
            #line hidden
            #line 282 "Administration/UserManagement.aspx"
            __ctrl = this.upSiteSelect;
            System.Web.UI.ITemplate __template1 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control183));
            #line 282 "Administration/UserManagement.aspx"
            __ctrl.ContentTemplate = ((global::System.Web.UI.ITemplate)(__template1));
            #line 282 "Administration/UserManagement.aspx"
            __ctrl.ID = "upSiteSelect";
            
            #line default
            #line hidden
            #line 282 "Administration/UserManagement.aspx"
            __ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the Label14 prompt for the group list, with text from the ChooseGroupText
        /// resource, and stores it in a field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControlLabel14() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 305 "Administration/UserManagement.aspx"
            this.Label14 = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 305 "Administration/UserManagement.aspx"
            __ctrl = this.Label14;
            __ctrl.TemplateControl = this;
            #line 305 "Administration/UserManagement.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 305 "Administration/UserManagement.aspx"
            __ctrl.ID = "Label14";
            
            #line default
            #line hidden
            #line 306 "Administration/UserManagement.aspx"
            __ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "ChooseGroupText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the group list's placeholder with dashes and value "0", matching the site list's
        /// convention for "nothing chosen".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.ListItem __BuildControl__control189() {
            global::System.Web.UI.WebControls.ListItem __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.ListItem();
            #line 313 "Administration/UserManagement.aspx"
            __ctrl.Text = "---------";
            
            #line default
            #line hidden
            #line 313 "Administration/UserManagement.aspx"
            __ctrl.Value = "0";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the group placeholder as the only static item, so it stays at index 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control188(global::System.Web.UI.WebControls.ListItemCollection __ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control189();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Creates the group dropdown in the ddlGroupSelect field. Like the site list, it posts
        /// back on change, keeps its "0" placeholder first when groups are bound, and runs
        /// ddlGroupSelect_OnSelectedIndexChanged only when the posted choice differs from the
        /// previous one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlGroupSelect() {
            global::System.Web.UI.WebControls.DropDownList __ctrl;
            #line 309 "Administration/UserManagement.aspx"
            this.ddlGroupSelect = new global::System.Web.UI.WebControls.DropDownList();
            
            #line default
            #line hidden
            #line 309 "Administration/UserManagement.aspx"
            __ctrl = this.ddlGroupSelect;
            __ctrl.TemplateControl = this;
            #line 307 "Administration/UserManagement.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 309 "Administration/UserManagement.aspx"
            __ctrl.ID = "ddlGroupSelect";
            
            #line default
            #line hidden
            #line 309 "Administration/UserManagement.aspx"
            __ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            #line 309 "Administration/UserManagement.aspx"
            __ctrl.AppendDataBoundItems = true;
            
            #line default
            #line hidden
            this.__BuildControl__control188(__ctrl.Items);
            #line 309 "Administration/UserManagement.aspx"
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlGroupSelect_OnSelectedIndexChanged);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the lblNoUsers message, red and initially invisible, with the NoUsersInGroupText
        /// resource. With Visible false the label renders no markup at all, unlike
        /// lblSessionTimeout, whose "hide" class only styles it. Showing the message requires
        /// setting Visible to true on the server, and that change is kept in view state across
        /// later postbacks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblNoUsers() {
            global::System.Web.UI.WebControls.Label __ctrl;
            #line 304 "Administration/UserManagement.aspx"
            this.lblNoUsers = new global::System.Web.UI.WebControls.Label();
            
            #line default
            #line hidden
            #line 304 "Administration/UserManagement.aspx"
            __ctrl = this.lblNoUsers;
            __ctrl.TemplateControl = this;
            #line 304 "Administration/UserManagement.aspx"
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            #line 304 "Administration/UserManagement.aspx"
            __ctrl.ID = "lblNoUsers";
            
            #line default
            #line hidden
            #line 304 "Administration/UserManagement.aspx"
            __ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            #line 304 "Administration/UserManagement.aspx"
            __ctrl.Visible = false;
            
            #line default
            #line hidden
            #line 313 "Administration/UserManagement.aspx"
            __ctrl.Text = System.Convert.ToString(GetGlobalResourceObject("SMResources", "NoUsersInGroupText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
    }
}
