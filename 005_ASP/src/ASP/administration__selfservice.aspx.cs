/*
 * Builds the control tree of a self-service settings page. It holds a paged checklist grid fed by
 * a SQL data source, and a branding form with name, logo and icon uploads, colour boxes and save
 * and clear buttons. Each builder creates one control, applies skin, ID and properties, stores it
 * in a page field when it has one, and returns it. Container builders add literal markup and child
 * controls in render order through IParserAccessor.AddParsedSubObject. Template builders run
 * later, when a panel or grid row creates its contents, and the two branding buttons are switched
 * to full postbacks so uploaded files arrive.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    public partial class administration__selfservice_aspx : global::Administration_templates_selfservice, System.Web.IHttpHandler {
        
        /// <summary>
        /// Builds the radio button list for one grid row's item template. It runs once per data
        /// row, so every row gets its own list and none is stored in a page field. With ten rows on
        /// a page, ten separate lists exist. Code can only reach a particular row's list through
        /// that row or through the sender of the event.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButtonList __BuildControl__control126() {
            System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButtonList();
            
            #line 177 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // Ties the list to this page as its template control, so that template-relative
            // lookups go through this page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 177 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // Applies any style sheet theme skin before the explicit settings below, so those
            // settings override the skin. Moving this call after them would let the skin win
            // instead.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 177 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // Every row reuses this ID. Each GridViewRow is a naming container, so the rendered
            // client IDs still differ per row.
            @__ctrl.ID = "rdoSelfServiceChecklistStatus";
            
            #line default
            #line hidden
            
            #line 177 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // Each selection posts the form at once. The list sits inside the conditional
            // checklist update panel, whose children post back asynchronously, so the change
            // arrives as a partial postback.
            @__ctrl.AutoPostBack = true;
            
            #line default
            #line hidden
            
            #line 177 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // Renders the items side by side in one row instead of stacking them.
            @__ctrl.RepeatDirection = System.Web.UI.WebControls.RepeatDirection.Horizontal;
            
            #line default
            #line hidden
            // Adds the fixed items declared for the list. They are recreated on every request, so
            // the posted selection can be matched against them before SelectedIndexChanged is
            // raised.
            this.__BuildControl__control127(@__ctrl.Items);
            
            #line 177 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // The handler runs during postback event processing, only when the posted selection
            // differs from the one saved in view state. The row that owns the list is the list's
            // naming container, which the handler can use to find the row's data key.
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.rdoSelfServiceChecklistStatus_OnSelectedIndexChanged);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body for the last grid column, run once per data row with that row's cell
        /// passed in as __ctrl. In render order it adds whitespace, a hidden field, whitespace, a
        /// second hidden field, whitespace, the radio list and closing whitespace. The hidden
        /// fields post their values back with the form next to the chosen status.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control123(System.Web.UI.Control @__ctrl) {
            // Children are added through IParserAccessor, the same route the page parser uses, so
            // literal text and controls stay interleaved in markup order.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 165 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // Whitespace literals only shape the indentation of the rendered HTML. Removing them
            // changes the output text but not the behaviour.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 166 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            System.Web.UI.WebControls.HiddenField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control124();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 166 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 167 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            System.Web.UI.WebControls.HiddenField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control125();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 167 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
            #line default
            #line hidden
            
            #line 175 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            System.Web.UI.WebControls.RadioButtonList @__ctrl3;
            // The list is the last control in the cell, so it renders after both hidden fields.
            @__ctrl3 = this.__BuildControl__control126();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 179 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the fourth grid column as a template field. The header template is a plain
        /// compiled template that runs once for the header row. The item template runs once per
        /// data row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TemplateField __BuildControl__control120() {
            System.Web.UI.WebControls.TemplateField @__ctrl = new System.Web.UI.WebControls.TemplateField();
            
            #line 161 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control121));
            
            #line default
            #line hidden
            
            #line 163 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // The item template uses the bindable builder but passes null as its extract method.
            // No two-way Bind values are read back from this column, so any value posted by the
            // row's controls has to be collected by page handlers.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control123), null);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the grid's column collection, and the order fixes the cell indexes. The template
        /// field from control113 becomes Cells[0], the two bound fields become Cells[1] and
        /// Cells[2], and the radio-list template field becomes Cells[3]. Handlers that read cells
        /// by index depend on this order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control112(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            
            #line 152 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            System.Web.UI.WebControls.TemplateField @__ctrl1;
            @__ctrl1 = this.__BuildControl__control113();
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 157 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            System.Web.UI.WebControls.BoundField @__ctrl2;
            @__ctrl2 = this.__BuildControl__control118();
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 158 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            System.Web.UI.WebControls.BoundField @__ctrl3;
            @__ctrl3 = this.__BuildControl__control119();
            @__ctrl.Add(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 161 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            System.Web.UI.WebControls.TemplateField @__ctrl4;
            @__ctrl4 = this.__BuildControl__control120();
            @__ctrl.Add(@__ctrl4);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the checklist grid and stores it in grdSelfServiceChecklist. Rows come from the
        /// control with ID sqlSelfServiceChecklists, which the grid looks up by ID when it binds,
        /// not here, so the two IDs must stay in step. Paging shows ten rows per page. For example,
        /// 23 checklists give pages of 10, 10 and 3 rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlgrdSelfServiceChecklist() {
            System.Web.UI.WebControls.GridView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.GridView();
            // The field refers to the same instance that is placed in the control tree, so page
            // code and rendering see one grid.
            this.grdSelfServiceChecklist = @__ctrl;

            #line 145 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 145 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 145 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // The grid's ID is part of the event target of its pager and row postbacks, which
            // route those events back to it. Renaming it also changes rendered client IDs.
            @__ctrl.ID = "grdSelfServiceChecklist";
            
            #line default
            #line hidden
            
            #line 145 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // With auto-generation off, only the four columns added through control112 appear. New
            // columns in the query result never show up by themselves.
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 145 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // Ten rows per page. The last page holds the remainder, for example 3 rows when there
            // are 23 in all.
            @__ctrl.PageSize = 10;
            
            #line default
            #line hidden
            
            #line 145 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // Paging runs against the data source control. Each page change reruns the unfiltered
            // query, and the grid keeps only the rows of the current page.
            @__ctrl.AllowPaging = true;
            
            #line default
            #line hidden
            
            #line 145 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // With sorting off, header cells render as plain text and no sort postbacks are
            // produced.
            @__ctrl.AllowSorting = false;
            
            #line default
            #line hidden
            
            #line 145 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.DataSourceID = "sqlSelfServiceChecklists";
            
            #line default
            #line hidden
            
            #line 145 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // These CSS classes only affect the table's look.
            @__ctrl.CssClass = "table table-striped table-hover";
            
            #line default
            #line hidden
            
            #line 145 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // Keeps each row's selfServiceChecklistID in view state, so DataKeys[rowIndex] returns
            // it on postback without reading the row's cells or querying again.
            @__ctrl.DataKeyNames = new string[] {
                    "selfServiceChecklistID"};
            
            #line default
            #line hidden
            // Columns are added as part of the build, so they exist on every request before rows
            // are recreated from view state or bound again.
            this.__BuildControl__control112(@__ctrl.Columns);
            
            #line 145 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // RowDataBound fires for every row, header and footer included. DataItem is null on
            // header and footer rows, so the handler must check RowType before reading row data.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.gridSelfServiceChecklist_OnRowDataBound);
            
            #line default
            #line hidden
            
            #line 145 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // PreRender runs after postback events are handled and before rendering. Changes made
            // there reflect any selection or command already processed in the same request.
            @__ctrl.PreRender += new System.EventHandler(this.gridSelfServiceChecklist_OnPreRender);
            
            #line default
            #line hidden
            
            #line 145 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // RowCommand receives clicks from buttons inside rows that carry a CommandName, pager
            // commands included. CommandArgument or DataKeys identify the affected row.
            @__ctrl.RowCommand += new System.Web.UI.WebControls.GridViewCommandEventHandler(this.gridSelfServiceChecklist_OnRowCommand);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the SQL data source for the checklist grid and stores it in
        /// sqlSelfServiceChecklists. It has no filter, parameter or sort, so every row of the table
        /// is returned in whatever order the database chooses.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlsqlSelfServiceChecklists() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.sqlSelfServiceChecklists = @__ctrl;

            #line 182 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 182 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // The grid refers to this exact ID through its DataSourceID.
            @__ctrl.ID = "sqlSelfServiceChecklists";
            
            #line default
            #line hidden
            
            #line 183 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // SELECT * returns whatever columns the table currently has. Bound fields name their
            // columns, so a bound column that is renamed or removed fails at bind time, while
            // added columns are ignored.
            @__ctrl.SelectCommand = "SELECT * FROM SMTicket_SelfServiceChecklist";
            
            #line default
            #line hidden
            
            #line 186 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // The connection string is looked up by name in the configured connectionStrings
            // section each time this method runs. A change to that setting therefore applies on
            // later requests without touching this code.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of upSelfServiceChecklists. It adds spacing markup, the grid, the
        /// grid's data source, then more spacing. The data source comes after the grid in the tree,
        /// but both sit under the same container, so the grid still finds it by ID when it binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control111(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 143 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            \r\n                        <br />\r\n                        <br />\r\n\r\n" +
                        "                        "));
            
            #line default
            #line hidden
            
            #line 145 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            System.Web.UI.WebControls.GridView @__ctrl1;
            // The grid is created first so that it renders above the data source, which produces
            // no visible output of its own.
            @__ctrl1 = this.__BuildControlgrdSelfServiceChecklist();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 182 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            
            #line 183 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            System.Web.UI.WebControls.SqlDataSource @__ctrl2;
            // The data source is part of the panel's template, so it is recreated with the panel
            // content on every request.
            @__ctrl2 = this.__BuildControlsqlSelfServiceChecklists();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 187 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n\r\n                        <br />\r\n                        <br />\r\n\r\n     " +
                        "               "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the checklist update panel and stores it in upSelfServiceChecklists. The content
        /// template method is not called here; it runs when the panel creates its contents.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupSelfServiceChecklists() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upSelfServiceChecklists = @__ctrl;

            #line 142 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control111));
            
            #line default
            #line hidden
            
            #line 142 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "upSelfServiceChecklists";
            
            #line default
            #line hidden
            
            #line 142 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // In conditional mode the panel is redrawn on a partial postback only when one of its
            // own children posts back, a trigger fires, or page code calls Update(). Postbacks
            // started by the branding panels leave it unchanged.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the branding save button and stores it in btnBrandingSave. A PostBackTrigger on
        /// upBranding names this button, so its click posts the whole form, and FileUpload controls
        /// only send their files on such a full postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnBrandingSave() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnBrandingSave = @__ctrl;

            #line 415 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 415 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 415 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "btnBrandingSave";
            
            #line default
            #line hidden
            
            #line 417 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // Styling classes only, applied through the rendered class attribute.
            @__ctrl.CssClass = "btn btn-default";
            
            #line default
            #line hidden
            
            #line 419 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // With validation skipped, the click handler runs even when validators on the page
            // report invalid input. Any check the handler relies on must be done inside it.
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 419 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // The caption comes from the global resource class SMResources for the current UI
            // culture, so translations change it without code changes.
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ManageSitesSaveChangesBtn"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 422 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // Click runs after the posted form values, the uploads included, have been loaded into
            // the controls, so the handler reads the user's current input.
            @__ctrl.Click += new System.EventHandler(this.btnBrandingSave_click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the branding clear button and stores it in btnBrandingClear. A click first shows
        /// the confirm extender's browser dialog. Cancelling stops the postback, so
        /// btnBrandingClear_click runs only after the user confirms.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnBrandingClear() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnBrandingClear = @__ctrl;

            #line 427 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 427 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 427 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "btnBrandingClear";
            
            #line default
            #line hidden
            
            #line 429 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.CssClass = "btn btn-danger";
            
            #line default
            #line hidden
            
            #line 431 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // Like the save button, this skips validators so clearing works even when other inputs
            // are invalid.
            @__ctrl.CausesValidation = false;
            
            #line default
            #line hidden
            
            #line 431 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Admin_SelfService_Clear"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 434 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // This is also a full-postback trigger on upBranding, so a clear click posts the whole
            // form, including any file chosen at that moment.
            @__ctrl.Click += new System.EventHandler(this.btnBrandingClear_click);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the confirmation extender for the clear button and stores it in cbeBrandingClear.
        /// TargetControlID is an ID string that is resolved later, not a reference. Renaming
        /// btnBrandingClear without updating that string leaves the extender unable to find its
        /// target when it renders.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.ConfirmButtonExtender __BuildControlcbeBrandingClear() {
            AjaxControlToolkit.ConfirmButtonExtender @__ctrl;
            @__ctrl = new AjaxControlToolkit.ConfirmButtonExtender();
            this.cbeBrandingClear = @__ctrl;

            #line 435 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            ((System.Web.UI.Control)@__ctrl).TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 435 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            ((System.Web.UI.Control)@__ctrl).ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 435 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            ((System.Web.UI.Control)@__ctrl).ID = "cbeBrandingClear";
            
            #line default
            #line hidden
            
            #line 435 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            ((System.Web.UI.ExtenderControl)@__ctrl).TargetControlID = "btnBrandingClear";
            
            #line default
            #line hidden
            
            #line 438 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // The dialog text is localised from the same resource class. The check happens only in
            // the browser, so a post sent without it still reaches the click handler.
            @__ctrl.ConfirmText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "AdminPage_Branding_ConfirmClearBrandingSettings"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the literal stored in litWarning with no Text. It renders nothing until page code
        /// gives it text. It sits next to the branding buttons, so a message set during their click
        /// handlers appears beside them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllitWarning() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litWarning = @__ctrl;

            #line 440 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 440 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "litWarning";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content of the unnamed branding button panel. In order it adds the save button, the
        /// clear button, the extender that targets the clear button, and the warning literal,
        /// separated by whitespace. The extender is added after its target, but it only looks the
        /// target up by ID later.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control131(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 412 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                \r\n                    "));
            
            #line default
            #line hidden
            
            #line 415 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            System.Web.UI.WebControls.Button @__ctrl1;
            @__ctrl1 = this.__BuildControlbtnBrandingSave();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 425 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 427 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            System.Web.UI.WebControls.Button @__ctrl2;
            @__ctrl2 = this.__BuildControlbtnBrandingClear();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 435 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // Spacing between the clear button and its extender. The extender renders no visible
            // element of its own.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 435 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            AjaxControlToolkit.ConfirmButtonExtender @__ctrl3;
            @__ctrl3 = this.__BuildControlcbeBrandingClear();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 441 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line hidden
            
            #line 440 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            System.Web.UI.WebControls.Literal @__ctrl4;
            @__ctrl4 = this.__BuildControllitWarning();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 444 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds an update panel with no ID and no page field. Its ID is assigned automatically,
        /// so page code can only reach it by walking the tree, for example to call Update().
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControl__control130() {
            System.Web.UI.UpdatePanel @__ctrl = new System.Web.UI.UpdatePanel();
            
            #line 411 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // The button section's template method runs when this panel creates its contents, not
            // during this call.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control131));
            
            #line default
            #line hidden
            
            #line 448 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // Conditional mode stops partial postbacks from other panels from redrawing the
            // buttons and the warning literal.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the organisation name caption stored in lblselfserviceHeader. Unlike most
        /// captions here, its text is fixed rather than read from resources, so it does not follow
        /// the UI culture. Setting AssociatedControlID makes it render as an HTML label element
        /// bound to the named control instead of a span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblselfserviceHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblselfserviceHeader = @__ctrl;

            #line 232 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 232 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 232 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "lblselfserviceHeader";
            
            #line default
            #line hidden
            
            #line 232 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.Text = "Organization Name";
            
            #line default
            #line hidden
            
            #line 232 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.AssociatedControlID = "txtselfserviceheader";
            
            #line default
            #line hidden
            
            #line 232 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the organisation name box stored in txtselfserviceHeader, 150 pixels wide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtselfserviceHeader() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtselfserviceHeader = @__ctrl;

            #line 236 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 236 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 236 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "txtselfserviceHeader";
            
            #line default
            #line hidden
            
            #line 236 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(150);
            
            #line default
            #line hidden
            
            #line 236 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // The 100-character cap is rendered as the browser's maxlength attribute only. The
            // server does not enforce it, so code reading Text can receive longer values from
            // other clients.
            @__ctrl.MaxLength = 100;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold organisation logo caption stored in lblselfservicelogo, with fixed text,
        /// rendered as a label bound to txtUploadLogo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblselfservicelogo() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblselfservicelogo = @__ctrl;

            #line 250 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 250 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 250 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "lblselfservicelogo";
            
            #line default
            #line hidden
            
            #line 250 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.Text = "Organization Logo";
            
            #line default
            #line hidden
            
            #line 250 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.AssociatedControlID = "txtUploadLogo";
            
            #line default
            #line hidden
            
            #line 250 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the logo file upload stored in txtUploadLogo. The save and clear buttons are
        /// full-postback triggers on upBranding, so a click on either sends the chosen file with
        /// the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload __BuildControltxtUploadLogo() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.txtUploadLogo = @__ctrl;

            #line 253 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 253 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 253 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "txtUploadLogo";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the hidden field stored in hdnLogoFileName. Its value is written into the page
        /// and posted back with the form, so a value set on one request is readable on the next
        /// without another upload. No skin or template control is set for it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnLogoFileName() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnLogoFileName = @__ctrl;

            #line 270 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "hdnLogoFileName";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds PlaceHolder1, an empty container inside the logo preview div. It renders no
        /// markup of its own, only any children added to it while the page runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControlPlaceHolder1() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.PlaceHolder1 = @__ctrl;

            #line 278 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "PlaceHolder1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the logo preview div stored in logoPreview. As a server-side control its Visible
        /// and Attributes can be changed from page code. Hiding it also hides the hidden field and
        /// placeholder inside it, and a hidden field that is not rendered posts no value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllogoPreview() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.logoPreview = @__ctrl;

            #line 265 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 265 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "logoPreview";
            
            #line default
            #line hidden
            
            #line 265 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // The inline style gives the preview full width and 5-pixel padding. Assigning
            // Attributes["style"] later replaces this whole string rather than adding to it.
            @__ctrl.Attributes["style"] = "width:100%;padding:5px;";
            
            #line default
            #line hidden
            // Children go in through the parser interface, so whitespace and controls keep their
            // markup order inside the div.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 267 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            
            #line 270 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            System.Web.UI.WebControls.HiddenField @__ctrl1;
            @__ctrl1 = this.__BuildControlhdnLogoFileName();
            // The hidden field comes before the placeholder, so it renders first inside the
            // preview div.
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 272 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            
            #line 278 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            System.Web.UI.WebControls.PlaceHolder @__ctrl2;
            @__ctrl2 = this.__BuildControlPlaceHolder1();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 281 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold icon caption stored in Label3, with text from the SelfServiceIconText
        /// resource, rendered as a label bound to fuIcon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel3() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label3 = @__ctrl;

            #line 284 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 284 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 284 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "Label3";
            
            #line default
            #line hidden
            
            #line 285 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.AssociatedControlID = "fuIcon";
            
            #line default
            #line hidden
            
            #line 285 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 287 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SelfServiceIconText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the icon file upload stored in fuIcon. Like the logo upload, its file arrives
        /// only with a full postback, which the two branding button triggers provide.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.FileUpload __BuildControlfuIcon() {
            System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.FileUpload();
            this.fuIcon = @__ctrl;

            #line 290 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 290 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 290 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "fuIcon";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds hdnIconFileName, the icon counterpart of hdnLogoFileName. Its value travels with
        /// each post while the icon preview div is rendered.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HiddenField __BuildControlhdnIconFileName() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            this.hdnIconFileName = @__ctrl;

            #line 303 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "hdnIconFileName";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds PlaceHolder2, the empty container inside the icon preview div. It renders only
        /// children added at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControlPlaceHolder2() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            this.PlaceHolder2 = @__ctrl;

            #line 311 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "PlaceHolder2";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the icon preview div stored in iconPreview. It has the same shape as logoPreview:
        /// a full-width padded div holding hdnIconFileName and then PlaceHolder2.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControliconPreview() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.iconPreview = @__ctrl;

            #line 298 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 298 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "iconPreview";
            
            #line default
            #line hidden
            
            #line 298 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // Same inline style as the logo preview. A later style assignment replaces it
            // entirely.
            @__ctrl.Attributes["style"] = "width:100%;padding:5px;";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 300 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            
            #line 303 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            System.Web.UI.WebControls.HiddenField @__ctrl1;
            @__ctrl1 = this.__BuildControlhdnIconFileName();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 305 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            
            #line 311 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            System.Web.UI.WebControls.PlaceHolder @__ctrl2;
            @__ctrl2 = this.__BuildControlPlaceHolder2();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 314 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of upBranding. It adds a Branding heading, then form-group blocks in
        /// order for the organisation name, the logo upload, the logo preview, the icon upload and
        /// the icon preview. The literals open and close the div elements around each block, so a
        /// new control has to go between the right literals or the HTML nesting breaks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control132(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 228 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // The heading is fixed markup, not a resource, so it stays in one language. The
            // literal ends inside the first form-group div opened here.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    <br />\r\n\r\n                    <h3>Branding</" +
                        "h3>\r\n\r\n                    <br />\r\n\r\n                    <div class=\"fo" +
                        "rm-group\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 232 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.__BuildControllblselfserviceHeader();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 234 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // A line break between the caption and the box puts them on separate lines.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        \r\n                        <br />\r\n\r\n             " +
                        "           "));
            
            #line default
            #line hidden
            
            #line 236 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.__BuildControltxtselfserviceHeader();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line default
            #line hidden
            
            #line 239 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // Closes the name block and opens the logo caption and upload block.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    \r\n                    <div " +
                        "class=\"form-group\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 250 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControllblselfservicelogo();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line default
            #line hidden
            
            #line 252 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                        "));
            
            #line default
            #line hidden
            
            #line 253 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            System.Web.UI.WebControls.FileUpload @__ctrl4;
            @__ctrl4 = this.__BuildControltxtUploadLogo();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line default
            #line hidden
            
            #line 255 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // Closes the upload block and opens the block that holds the logo preview div.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n\r\n                    <div class=\"form-group\">\r\n    " +
                        "                    "));
            
            #line default
            #line hidden
            
            #line 265 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5;
            @__ctrl5 = this.__BuildControllogoPreview();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line default
            #line hidden
            
            #line 283 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // Closes the logo preview block and opens the icon caption and upload block.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n\r\n                        <div class=\"form-gr" +
                        "oup\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 284 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            System.Web.UI.WebControls.Label @__ctrl6;
            @__ctrl6 = this.__BuildControlLabel3();
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line default
            #line hidden
            
            #line 288 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" \r\n                        "));
            
            #line default
            #line hidden
            
            #line 290 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            System.Web.UI.WebControls.FileUpload @__ctrl7;
            @__ctrl7 = this.__BuildControlfuIcon();
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line default
            #line hidden
            
            #line 292 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n\r\n                        <div class=\"f" +
                        "orm-group\">\r\n                        "));
            
            #line default
            #line hidden
            
            #line 298 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl8;
            @__ctrl8 = this.__BuildControliconPreview();
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line default
            #line hidden
            
            #line 316 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // Closes the last form-group, leaving the panel content balanced.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                \r\n                \r\n                "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Trigger that makes btnBrandingSave post the whole form instead of an asynchronous
        /// partial postback, so the upload controls' files are sent. ControlID is a string matched
        /// when the panel sets up its triggers; if no control has that ID, the setup fails there.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger __BuildControl__control134() {
            System.Web.UI.PostBackTrigger @__ctrl = new System.Web.UI.PostBackTrigger();
            
            #line 412 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ControlID = "btnBrandingSave";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The same full-postback trigger for btnBrandingClear, so a clear click also posts the
        /// whole form, including any files selected at that moment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.PostBackTrigger __BuildControl__control135() {
            System.Web.UI.PostBackTrigger @__ctrl = new System.Web.UI.PostBackTrigger();
            
            #line 416 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ControlID = "btnBrandingClear";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds both full-postback triggers to the trigger collection passed in, save first and
        /// then clear.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control133(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            
            #line 411 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            System.Web.UI.PostBackTrigger @__ctrl1;
            @__ctrl1 = this.__BuildControl__control134();
            @__ctrl.Add(@__ctrl1);
            
            #line default
            #line hidden
            
            #line 415 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            
            System.Web.UI.PostBackTrigger @__ctrl2;
            @__ctrl2 = this.__BuildControl__control135();
            @__ctrl.Add(@__ctrl2);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the branding update panel stored in upBranding. Conditional mode keeps partial
        /// postbacks from other panels from redrawing it. The triggers added below turn the two
        /// branding buttons into full postbacks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupBranding() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upBranding = @__ctrl;

            #line 227 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // The branding section's template method runs when the panel creates its contents, not
            // during this call.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control132));
            
            #line default
            #line hidden
            
            #line 319 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "upBranding";
            
            #line default
            #line hidden
            
            #line 319 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            
            #line 412 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // The triggers go into the panel's own Triggers collection. They name their controls
            // by ID and are resolved only when the panel sets up its triggers.
            this.__BuildControl__control133(@__ctrl.Triggers);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold caption stored in Label49, with text from the BodyText resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel49() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label49 = @__ctrl;

            #line 323 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 323 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 323 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "Label49";
            
            #line default
            #line hidden
            
            #line 323 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 323 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BodyText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label50 with text from the BackgroundColorText resource. It is not bold and has
        /// no AssociatedControlID, so it renders as a span, not as a label element bound to a box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel50() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label50 = @__ctrl;

            #line 328 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 328 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 328 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "Label50";
            
            #line default
            #line hidden
            
            #line 326 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BackgroundColorText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the body background colour box stored in txtBodyBackgroundColor. MaxLength 10
        /// fits a value such as "#1A2B3C" (7 characters), but the cap applies only in the browser,
        /// and nothing here checks that the text is a colour.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtBodyBackgroundColor() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtBodyBackgroundColor = @__ctrl;

            #line 331 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 331 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 331 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "txtBodyBackgroundColor";
            
            #line default
            #line hidden
            
            #line 333 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // All four colour boxes share the brandingTextBox class, so a style for that class
            // affects them together.
            @__ctrl.CssClass = "brandingTextBox";
            
            #line default
            #line hidden
            
            #line 335 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.MaxLength = 10;
            
            #line default
            #line hidden
            
            #line 335 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            // The placeholder renders as the HTML placeholder attribute and is only shown while
            // the box is empty. It never becomes the box's Text, so an untouched box posts no hint
            // text.
            @__ctrl.Attributes["placeholder"] = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HexValueText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label52 with text from the ForeColorText resource, the same entry Label59 uses,
        /// so editing that entry changes both captions.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel52() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label52 = @__ctrl;

            #line 345 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 345 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 345 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "Label52";
            
            #line default
            #line hidden
            
            #line 343 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ForeColorText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the body fore colour box stored in txtBodyForeColor. It has the same class,
        /// 10-character browser cap and resource placeholder as the body background box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtBodyForeColor() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtBodyForeColor = @__ctrl;

            #line 348 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 348 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 348 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "txtBodyForeColor";
            
            #line default
            #line hidden
            
            #line 350 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.CssClass = "brandingTextBox";
            
            #line default
            #line hidden
            
            #line 352 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.MaxLength = 10;
            
            #line default
            #line hidden
            
            #line 352 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.Attributes["placeholder"] = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HexValueText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold caption stored in Label57, with text from the HeaderText resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel57() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label57 = @__ctrl;

            #line 360 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 360 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 360 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "Label57";
            
            #line default
            #line hidden
            
            #line 360 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 360 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HeaderText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label58 with text from BackgroundColorText. Label50 and Label55 use the same
        /// entry, so one resource value captions three fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel58() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label58 = @__ctrl;

            #line 362 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 362 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 362 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "Label58";
            
            #line default
            #line hidden
            
            #line 364 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BackgroundColorText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the header background colour box stored in txtHeaderBackgroundColor, set up the
        /// same way as the body colour boxes, with the same browser-only length cap.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtHeaderBackgroundColor() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtHeaderBackgroundColor = @__ctrl;

            #line 367 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 367 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 367 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "txtHeaderBackgroundColor";
            
            #line default
            #line hidden
            
            #line 369 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.CssClass = "brandingTextBox";
            
            #line default
            #line hidden
            
            #line 371 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.MaxLength = 10;
            
            #line default
            #line hidden
            
            #line 371 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.Attributes["placeholder"] = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HexValueText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label59 with text from ForeColorText. It is not bold and renders as a span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel59() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label59 = @__ctrl;

            #line 381 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 381 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 381 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "Label59";
            
            #line default
            #line hidden
            
            #line 379 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ForeColorText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the header fore colour box stored in txtHeaderForeColor, the last of the four
        /// colour boxes that share the brandingTextBox class and HexValueText placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtHeaderForeColor() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtHeaderForeColor = @__ctrl;

            #line 384 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 384 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 384 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "txtHeaderForeColor";
            
            #line default
            #line hidden
            
            #line 386 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.CssClass = "brandingTextBox";
            
            #line default
            #line hidden
            
            #line 388 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.MaxLength = 10;
            
            #line default
            #line hidden
            
            #line 388 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.Attributes["placeholder"] = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "HexValueText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold caption stored in Label53, with text from the ActiveButtonText resource.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel53() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label53 = @__ctrl;

            #line 396 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 396 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 396 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "Label53";
            
            #line default
            #line hidden
            
            #line 396 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 396 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ActiveButtonText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Label55, the third caption to use BackgroundColorText. It is not bold and has no
        /// AssociatedControlID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel55() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label55 = @__ctrl;

            #line 398 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 398 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 398 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.ID = "Label55";
            
            #line default
            #line hidden
            
            #line 400 "E:\syamsimplyticket\Administration\templates\selfservice.aspx"
            @__ctrl.Text = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "BackgroundColorText"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return @__ctrl;
        }
    }
}
