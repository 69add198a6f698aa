/*
 * Builds part of the ticket page's control tree: the activity tab with its comments ListView and
 * two SQL data sources for ticket comments, an UpdatePanel refreshed by asynchronous postbacks,
 * the buttons and fields for linking a parent ticket, and the columns of the parent-ticket grid.
 * Each builder creates one control, stores it in the page field of the same name, sets its ID, CSS
 * and resource text, attaches handlers on the page class, and returns it. Container builders call
 * child builders in markup order and append each result with AddParsedSubObject, between fragments
 * of literal HTML, so render order is call order. Template builders run only when their owning
 * control instantiates the template.
 */
namespace ASP {
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Data.SqlClient;
    using AjaxControlToolkit;        
    
    
    /// <summary>
    ///Ticketing class.
    ///</summary>
    ///<remarks>
    ///Auto-generated class.
    ///</remarks>
    public partial class ticketing_aspx : global::Ticketing, System.Web.IHttpHandler {
        
        /// <summary>
        /// Item template of the Comments ListView, passed to it as a bindable template delegate in
        /// __BuildControlComments. The ListView runs it once for each data row, so every item gets
        /// its own set of Literal controls inside the same fixed HTML. The children are appended
        /// strictly in sequence, and rendering follows that sequence, so each Literal must be added
        /// between the two fragments that surround it. The ItemDataBound handler looks up controls
        /// in each item by ID and casts the results; any control it expects must be created
        /// somewhere inside this template, or the lookup returns null and setting its Text throws.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control192(System.Web.UI.Control __ctrl) {
            // AddParsedSubObject appends to the container's child list as if the child had been
            // parsed from markup, which is how both literal HTML and server controls join the
            // item.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            // Opens the item's panel and header and leaves an icon span open; its whitespace is
            // copied into the output unchanged, so the rendered HTML keeps the indentation of the
            // markup.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        <div class=\"panel comment notimeline\" style=\"margin-bottom:" +
                        " 0px !important\">\r\n                                                            <div class=\"head hero-unit bg-gray d" +
                        "ark-blue\" style=\" margin-bottom: 0px; padding-bottom: 0px; height: auto;\">\r\n                 " +
                        "                               <p class=\"p-b-none\">\r\n                               " +
                        "                     <p class=\"posterinformationgeneral-responsive\">\r\n                " +
                        "                                            <span class=\"icon\">\r\n                       " +
                        "                                         "));
            
            // Fills the icon span opened by the fragment above; the next fragment closes that
            // span.
            System.Web.UI.WebControls.Literal __ctrl3 = this.__BuildControl__control193();
            __parser.AddParsedSubObject(__ctrl3);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        </span>\r\n     " +
                        "                                                   <span class=\"stime padding-row" +
                        "\" title=\"Created\">\r\n                                                                            "));
            
            // Goes inside the span with the stime class and the "Created" title opened just before
            // it.
            System.Web.UI.WebControls.Literal __ctrl2 = this.__BuildControl__control194();
            __parser.AddParsedSubObject(__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n                                                                        <span class=\"pull-right modifieddate\">"));
            
            // Sits inside the right-floated span with the modifieddate class.
            System.Web.UI.WebControls.Literal __ctrl1 = this.__BuildControl__control195();
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\r\n                                                                        <h2>"));
            
            // Becomes the content of the item's h2 heading.
            System.Web.UI.WebControls.Literal __ctrl4 = this.__BuildControl__control196();
            __parser.AddParsedSubObject(__ctrl4);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h2>\r\n                                                                        <p>"));
            
            // Becomes the content of the paragraph under the heading.
            System.Web.UI.WebControls.Literal __ctrl9 = this.__BuildControl__control197();
            __parser.AddParsedSubObject(__ctrl9);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</p>\r\n                                                                    \r\n                                                                        <span class=\"label label-primary iPrivacy\">"));
            
            // Rendered inside the span with the label, label-primary and iPrivacy classes; the
            // ItemDataBound handler fills the privacy text of a Literal found by ID, so the two
            // must stay in step.
            System.Web.UI.WebControls.Literal __ctrl10 = this.__BuildControl__control198();
            __parser.AddParsedSubObject(__ctrl10);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\r\n                                                                        "));
            
            // Added with no wrapping element of its own, between the privacy label and the div
            // with the hide class.
            System.Web.UI.WebControls.Literal __ctrl11 = this.__BuildControl__control199();
            __parser.AddParsedSubObject(__ctrl11);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                        <div class=\"hide\">"));
            
            // Wrapped in a div carrying the hide class, so its output is in the HTML but placed in
            // an element marked as hidden.
            System.Web.UI.WebControls.Literal __ctrl12 = this.__BuildControl__control200();
            __parser.AddParsedSubObject(__ctrl12);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n                                                                        <span class=\"pull-right iTimeSpent\">"));
            
            // Rendered inside the right-floated span with the iTimeSpent class.
            System.Web.UI.WebControls.Literal __ctrl13 = this.__BuildControl__control201();
            __parser.AddParsedSubObject(__ctrl13);
            
            // Closes the time-spent span and the two divs that wrap the item's header.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\r\n                                                                    </div>\r\n                                                                </div>\r\n                                                            "));
        }
        
        /// <summary>
        /// Builds the Comments ListView that lists a ticket's activity. It pairs a layout template
        /// and the item template above, takes its rows from a data source found by ID, and calls
        /// Comments_ItemDataBound for each item so that row values can be turned into formatted
        /// HTML and panels can be shown or hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.ListView __BuildControlComments() {
            System.Web.UI.WebControls.ListView __ctrl;
            #line 137 "Q:\jalnevo\uninet\ticketing.aspx"

            __ctrl = new System.Web.UI.WebControls.ListView();
            #line default
            #line hidden

            // The field is assigned before any property is set, so page code that reaches Comments
            // sees the same instance the tree holds.
            this.Comments = __ctrl;
            // Makes the page the template control, so relative paths and template lookups in the
            // ListView resolve against this page.
            __ctrl.TemplateControl = this;
            // The page's style sheet theme is applied first, so every property assigned after this
            // line overrides the skin's value instead of being overwritten by it.
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.LayoutTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control190));
            // The null argument means no two-way binding extractor is supplied, so values are only
            // read from the data row into the item, never pulled back out of it.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control192), null);
            __ctrl.ID = "Comments";

            #line 137 "Q:\jalnevo\uninet\ticketing.aspx"
            // The ID is resolved to a data source control when the ListView binds, not here, so
            // the SqlDataSource with this ID only has to exist in the same container by then; it
            // is added later in __BuildControl__control189, after this ListView.
            __ctrl.DataSourceID = "SqlDS_GvTicket_PrevComments_old";

            #line default
            #line hidden
            // The layout template must contain a control with this ID; the ListView swaps that
            // control for the rendered items and throws if it cannot find it.
            __ctrl.ItemPlaceholderID = "itemContainer";

            #line 137 "Q:\jalnevo\uninet\ticketing.aspx"
            // Runs once per item after that item's data row is bound, which is when the handler
            // can read ActivityType, Comment, Pk_User and Privacy from the row.
            __ctrl.ItemDataBound += new System.EventHandler<System.Web.UI.WebControls.ListViewItemEventArgs>(this.Comments_ItemDataBound);

            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control203() {
            System.Web.UI.WebControls.Parameter __ctrl;
            #line 368 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.Parameter();

            #line default
            #line hidden
            
            #line 368 "Q:\jalnevo\uninet\ticketing.aspx"
            // The name carries no prefix; SqlDataSource adds the provider's "@" when it builds the
            // command, so this parameter feeds the @TicketID placeholder in SelectCommand.
            __ctrl.Name = "TicketID";

            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the select parameter collection of SqlDS_GvTicket_PrevComments_old with its single
        /// TicketID parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control202(System.Web.UI.WebControls.ParameterCollection __ctrl) {

            #line 368 "Q:\jalnevo\uninet\ticketing.aspx"

            System.Web.UI.WebControls.Parameter __parameter;
            __parameter = this.__BuildControl__control203();
            __ctrl.Add(__parameter);

            #line default
            #line hidden
            
        }
        
        /// <summary>
        /// Builds SqlDS_GvTicket_PrevComments_old, the data source the Comments ListView names in
        /// DataSourceID. Its query reads only comment rows joined to their ticket, so every row it
        /// returns has the ActivityType 'Comment' and a real Pk_Comment.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDS_GvTicket_PrevComments_old() {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            #line 360 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.SqlDataSource();
            #line default
            #line hidden
            // Stored in the page field before configuration, so page code can reach this data
            // source, for example to set its parameter values.
            this.SqlDS_GvTicket_PrevComments_old = __ctrl;
            
            #line 360 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 360 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.ID = "SqlDS_GvTicket_PrevComments_old";
            
            #line default
            #line hidden
            
            #line 360 "Q:\jalnevo\uninet\ticketing.aspx"
            // COALESCE turns the user column into text and falls back to Customer_Name and then
            // Customer_winLogin, so Pk_User may hold a numeric user key or a customer name: a row
            // with Pk_User NULL and Customer_Name set returns the customer name. The inner join
            // drops comments whose Pk_Ticket has no ticket, and ORDER BY Modified_DT DESC lists
            // the newest comment first.
            __ctrl.SelectCommand = "SELECT \'Comment\' as \'ActivityType\', Pk_Comment, SMTicket_Comments.[Modified_DT], COAL" +
                "ESCE(CAST([Pk_User] AS NVARCHAR), [Customer_Name], [Customer_winLogin]) AS [Pk_U" +
                "ser], [Comment], [Hours_Spent], [Privacy] FROM SMTicket_Comments INNER JOIN SMTi" +
                "ckets ON SMTicket_Comments.Pk_Ticket = SMTickets.Pk_Ticket WHERE SMTickets.Pk_Ti" +
                "cket = @TicketID ORDER BY [Modified_DT] DESC";
            
            #line default
            #line hidden
            
            #line 360 "Q:\jalnevo\uninet\ticketing.aspx"
            // Adds the TicketID parameter after the query text is set; a query that names
            // @TicketID without a matching parameter fails when the select runs.
            this.__BuildControl__control202(__ctrl.SelectParameters);
            
            #line default
            #line hidden
            
            #line 360 "Q:\jalnevo\uninet\ticketing.aspx"
            // Looks up the connection string named syamdbConnectionString in the application's
            // configuration each time the control is built.
            __ctrl.ConnectionString = global::System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the TicketID parameter of the second comments query, with no value and no
        /// source, exactly like the one built for the first query.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control205() {
            System.Web.UI.WebControls.Parameter __ctrl;
            #line 403 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.Parameter();

            #line default
            #line hidden
            
            #line 403 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.Name = "TicketID";

            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control204(System.Web.UI.WebControls.ParameterCollection __ctrl) {

            #line 403 "Q:\jalnevo\uninet\ticketing.aspx"

            System.Web.UI.WebControls.Parameter __parameter;
            __parameter = this.__BuildControl__control205();
            __ctrl.Add(__parameter);

            #line default
            #line hidden
            
        }
        
        /// <summary>
        /// Builds SqlDS_GvTicket_PrevComments, whose query merges ticket comments with rows from
        /// the ticket's change history into one list, newest first. Unlike the data source above,
        /// its rows can carry an ActivityType taken from a history field name, which is what the
        /// ItemDataBound handler splits and formats.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDS_GvTicket_PrevComments() {
            System.Web.UI.WebControls.SqlDataSource __ctrl;
            #line 395 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.SqlDataSource();
            #line default
            #line hidden
            this.SqlDS_GvTicket_PrevComments = __ctrl;
            
            #line 395 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            #line 395 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.ID = "SqlDS_GvTicket_PrevComments";
            
            #line default
            #line hidden
            
            #line 395 "Q:\jalnevo\uninet\ticketing.aspx"
            // The first half yields comment rows with ActivityType 'comment'. The second yields
            // history rows, except those whose fieldname is 'Comments', and maps them onto the
            // same columns: fieldname as ActivityType, an empty Pk_Comment, auditdate as
            // Modified_DT, username as Pk_User, the new value as Comment, zero hours and privacy
            // 2. UNION matches columns by position, so both halves must keep the same count and
            // order, and it removes rows that are identical across the whole combined set. The
            // outer ORDER BY sorts the merged rows by date.
            __ctrl.SelectCommand = @"select * from (
                                                                select * from (
                                                                SELECT 'comment' as ActivityType, SMTicket_Comments.[Pk_Comment], SMTicket_Comments.[Modified_DT], 
	                                                                COALESCE(CAST([Pk_User] AS NVARCHAR), 
	                                                                [Customer_Name], 
	                                                                [Customer_winLogin]) AS [Pk_User], 
	                                                                [Comment], 
	                                                                [Hours_Spent], 
	                                                                [Privacy] 
                                                                FROM SMTicket_Comments 
	                                                                INNER JOIN SMTickets ON SMTicket_Comments.Pk_Ticket = SMTickets.Pk_Ticket 
                                                                WHERE SMTickets.Pk_Ticket =  @TicketID 
                                                                )t1 
                                                                UNION
                                                                select * from (
                                                                SELECT h.fieldname as ActivityType, '' as 'Pk_Comment', h.auditdate as 'Modified_DT', 
	                                                                h.username AS [Pk_User], 
	                                                                h.fieldnewvalue as 'Comment', 
	                                                                0 as 'Hours_Spent', 
	                                                                2 as 'Privacy' 
                                                                FROM SMTickets_History h 
	
                                                                WHERE h.Ticket_ID =  @TicketID and h.fieldname != 'Comments'
                                                                )t2 
                                                                )t3 ORDER BY [Modified_DT] DESC";
            
            #line default
            #line hidden
            
            #line 395 "Q:\jalnevo\uninet\ticketing.aspx"
            // One parameter object is enough for both halves of the union, since each @TicketID
            // placeholder in the command binds to the same named parameter.
            this.__BuildControl__control204(__ctrl.SelectParameters);
            
            #line default
            #line hidden
            
            #line 395 "Q:\jalnevo\uninet\ticketing.aspx"
            // Uses the same configured connection string as the first comments data source.
            __ctrl.ConnectionString = global::System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Content template of the upActivity UpdatePanel. It lays out a header holding the
        /// cbShowAllActivity checkbox, then the PrevComments body with the Comments ListView, then
        /// a div with id hide that holds both SQL data sources. Data source controls render no
        /// markup, so placing them after the ListView only affects where they sit in the tree; the
        /// ListView finds its source by ID when it binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control189(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <div>\r\n                                         " +
                        "       <div class=\"panel\">\r\n                                                 " +
                        "   <div class=\"head\">\r\n                                                      " +
                        "  <div class=\"col-md-6\">\r\n                                                      " +
                        "      <div class=\"checkbox-custom checkbox-inline\">\r\n                       " +
                        "                                     "));
            
            // The checkbox is added inside the custom checkbox div of the panel header, above the
            // activity list.
            System.Web.UI.WebControls.CheckBox __ctrl3 = this.__BuildControlcbShowAllActivity();
            __parser.AddParsedSubObject(__ctrl3);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                          " +
                        "                              </div>\r\n                                             " +
                        "           </div>\r\n                                                <div class=\"body" +
                        "\" id=\"PrevComments\">\r\n                                                    \r\n" +
                        "                                                    "));
            
            // The ListView is appended inside the div with id PrevComments, which wraps the whole
            // activity list.
            System.Web.UI.WebControls.ListView __ctrl2 = this.__BuildControlComments();
            __parser.AddParsedSubObject(__ctrl2);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            \r\n                                                    <div id=\"hide\">\r\n                                                    \r\n                                                         "));
            
            // Added to the same container as the ListView, so the DataSourceID lookup by ID can
            // find it when the list binds.
            System.Web.UI.WebControls.SqlDataSource __ctrl1 = this.__BuildControlSqlDS_GvTicket_PrevComments_old();
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                        "));
            
            // The second data source sits next to the first; both stay in the tree whichever one
            // the ListView uses.
            System.Web.UI.WebControls.SqlDataSource __ctrl4 = this.__BuildControlSqlDS_GvTicket_PrevComments();
            __parser.AddParsedSubObject(__ctrl4);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                    </div>\r\n                                                    "));
        }
        
        /// <summary>
        /// Trigger that refreshes upActivity when btnTicket_ApplyNewComment posts back
        /// asynchronously. No EventName is set, so the control's default event is used, which for a
        /// Button is Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control207() {
            System.Web.UI.AsyncPostBackTrigger __ctrl;
            #line 853 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.AsyncPostBackTrigger();
            #line default
            #line hidden
            
            #line 853 "Q:\jalnevo\uninet\ticketing.aspx"
            // The ID is resolved when the UpdatePanel registers its triggers; if no control with
            // this ID can be found, the trigger throws an InvalidOperationException.
            __ctrl.ControlID = "btnTicket_ApplyNewComment";
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Trigger that refreshes upActivity when the SelectedIndexChanged event of gvTicketsMain
        /// raises an asynchronous postback.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control208() {
            System.Web.UI.AsyncPostBackTrigger __ctrl;
            #line 854 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.AsyncPostBackTrigger();
            #line default
            #line hidden
            
            #line 854 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.ControlID = "gvTicketsMain";
            #line default
            #line hidden
            
            #line 854 "Q:\jalnevo\uninet\ticketing.aspx"
            // Only this event of gvTicketsMain refreshes the panel; other postbacks from that
            // control do not update it through this trigger.
            __ctrl.EventName = "SelectedIndexChanged";
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Registers both asynchronous triggers on upActivity's trigger collection, the
        /// apply-comment button first and the ticket grid's selection second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control206(System.Web.UI.UpdatePanelTriggerCollection __ctrl) {
            
            #line 853 "Q:\jalnevo\uninet\ticketing.aspx"
            
            System.Web.UI.AsyncPostBackTrigger __trigger;
            __trigger = this.__BuildControl__control207();
            __ctrl.Add(((System.Web.UI.UpdatePanelTrigger)(__trigger)));
            
            #line default
            #line hidden
            
            #line 854 "Q:\jalnevo\uninet\ticketing.aspx"
            
            System.Web.UI.AsyncPostBackTrigger __trigger0;
            __trigger0 = this.__BuildControl__control208();
            __ctrl.Add(((System.Web.UI.UpdatePanelTrigger)(__trigger0)));
            
            #line default
            #line hidden
            
        }
        
        /// <summary>
        /// Builds the upActivity UpdatePanel that holds the activity list. Its content comes from
        /// the template in __BuildControl__control189, and with conditional updates its content is
        /// only re-rendered during an asynchronous postback when one of its triggers fires, a child
        /// control posts back, or page code calls Update.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UpdatePanel __BuildControlupActivity() {
            System.Web.UI.UpdatePanel __ctrl;
            #line 849 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.UpdatePanel();
            #line default
            #line hidden
            this.upActivity = __ctrl;
            
            #line 849 "Q:\jalnevo\uninet\ticketing.aspx"
            // The template delegate is stored, not run; the UpdatePanel instantiates it into its
            // content container when it initializes.
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control189));
            
            #line default
            #line hidden
            
            #line 849 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.ID = "upActivity";
            
            #line default
            #line hidden
            
            #line 849 "Q:\jalnevo\uninet\ticketing.aspx"
            // Conditional mode keeps this panel unchanged during asynchronous postbacks caused by
            // other panels, instead of re-rendering on every one.
            __ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            
            #line default
            #line hidden
            
            #line 849 "Q:\jalnevo\uninet\ticketing.aspx"
            // Triggers are added after the ID and update mode are set, and are resolved by control
            // ID when the panel registers with the ScriptManager.
            this.__BuildControl__control206(__ctrl.Triggers);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds Panel3, a container that renders as a div and holds only the upActivity
        /// UpdatePanel between two whitespace fragments.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel __BuildControlPanel3() {
            System.Web.UI.WebControls.Panel __ctrl;
            #line 848 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.Panel();
            #line default
            #line hidden
            this.Panel3 = __ctrl;
            
            #line 848 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line 848 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.ID = "Panel3";
            
            #line default
            #line hidden
            
            #line 848 "Q:\jalnevo\uninet\ticketing.aspx"
            // The panel3 class is written into the div's class attribute, so it is the hook for
            // styling the activity area.
            __ctrl.CssClass = "panel3";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            
            // The UpdatePanel becomes Panel3's only server control child, so hiding Panel3 hides
            // the whole activity area.
            System.Web.UI.UpdatePanel __ctrl1 = this.__BuildControlupActivity();
            __parser.AddParsedSubObject(__ctrl1);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return __ctrl;
        }
        
        /// <summary>
        /// Content template of the TabTicketComments tab. In markup order it adds the
        /// hdnNumComments hidden field, a header label, the upNewComments panel, the summary toggle
        /// checkbox, the description literal, the events and summary literals inside a blockquote,
        /// the checklist and customer literals in a two-item timeline list, and finally Panel3 with
        /// the activity list. The tab runs this when it instantiates its content, and the order of
        /// the calls is the order in which the parts render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control179(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        \r\n                                        "));
            
            // The hidden field comes first in the tab content, before any visible element.
            System.Web.UI.WebControls.HiddenField __ctrl32 = this.__BuildControlhdnNumComments();
            __parser.AddParsedSubObject(__ctrl32);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                        <div class=\"col-md-6\">\r\n                                            <span class=\"info-header hidden-sm-down\">"));
            
            System.Web.UI.WebControls.Label __ctrl31 = this.__BuildControl__control180();
            __parser.AddParsedSubObject(__ctrl31);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\r\n                                            <div id=\"addcomment\" class=\"collapse-sm\">\r\n                                            <div class=\"col-md-12\">\r\n\r\n                                            "));
            
            // The upNewComments panel is placed inside the column with id addcomment, ahead of the
            // description and summary.
            System.Web.UI.UpdatePanel __ctrl30 = this.__BuildControlupNewComments();
            __parser.AddParsedSubObject(__ctrl30);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                " +
                        "    \r\n                                                "));
            
            System.Web.UI.WebControls.CheckBox __ctrl3 = this.__BuildControlcbtogglesummary();
            __parser.AddParsedSubObject(__ctrl3);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    \r\n                                       " +
                        "                <p id=\"summaryToggle\">\r\n                                    " +
                        "                        "));
            
            // The description goes into the paragraph with id summaryToggle, right after the
            // cbtogglesummary checkbox.
            System.Web.UI.WebControls.Literal __ctrl12 = this.__BuildControllitDescription();
            __parser.AddParsedSubObject(__ctrl12);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n                                                 \r\n                                                <blockquote>\r\n                                                    <h2>"));
            
            System.Web.UI.WebControls.Literal __ctrl27 = this.__BuildControllitEvents();
            __parser.AddParsedSubObject(__ctrl27);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h2>\r\n                                                    <p>"));
            
            System.Web.UI.WebControls.Literal __ctrl28 = this.__BuildControllitSummary();
            __parser.AddParsedSubObject(__ctrl28);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"</p>
                                                 
                                                    
                                                    
                                                </blockquote>
	      							
                                               <ul class=""timeline"" >
                                                    <li class=""timel"">
                                                      
                                                        <p class=""t_detail"">"));
            
            // Each of the checklist and customer values goes into a paragraph with the t_detail
            // class inside its own timel list item.
            System.Web.UI.WebControls.Literal __ctrl23 = this.__BuildControllitChecklist();
            __parser.AddParsedSubObject(__ctrl23);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</p>\r\n                                                      \r\n                                  " +
                        "                  </li>\r\n                                                    " +
                        "<li class=\"timel\">\r\n                                                        <p class=" +
                        "\"t_detail\">"));
            
            System.Web.UI.WebControls.Literal __ctrl26 = this.__BuildControllitCustomer();
            __parser.AddParsedSubObject(__ctrl26);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</p>\r\n                                        \r\n                " +
                        "                                    </li>\r\n                                      " +
                        "          </ul>\r\n                                                </div>\r\n     " +
                        "       \r\n                                                </div>\r\n                 " +
                        "   \r\n                                            </div>\r\n                       " +
                        "             \r\n                                                <div class=\"modif" +
                        "ication col-md-12 support_activity_tabs\">\r\n                                 " +
                        "                   <div id=\"currentTab\" style=\"margin-top: 20px\">\r\n                  " +
                        "                              "));
            
            // The activity area sits last, inside the div with id currentTab within the
            // support_activity_tabs block, below all ticket details.
            System.Web.UI.WebControls.Panel __ctrl24 = this.__BuildControlPanel3();
            __parser.AddParsedSubObject(__ctrl24);
            
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </div>\r\n                                            </div>\r\n\r\n                                        </div>\r\n                                    "));
        }
        
        /// <summary>
        /// Builds the TabTicketComments tab of the tab container. The tab's content is created from
        /// the template in __BuildControl__control179 when the tab instantiates it, and its header
        /// text comes from global resources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private AjaxControlToolkit.TabPanel __BuildControlTabTicketComments() {
            AjaxControlToolkit.TabPanel __ctrl;
            #line 849 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new AjaxControlToolkit.TabPanel();
            #line default
            #line hidden
            this.TabTicketComments = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this);
            
            #line 849 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control179));
            
            #line default
            #line hidden
            
            #line 849 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.ID = "TabTicketComments";
            
            #line default
            #line hidden
            
            #line 849 "Q:\jalnevo\uninet\ticketing.aspx"
            ((System.Web.UI.WebControls.WebControl)(__ctrl)).CssClass = "tabHeader";
            
            #line default
            #line hidden
            
            #line 849 "Q:\jalnevo\uninet\ticketing.aspx"
            // GetGlobalResourceObject reads ActivityText from the SMResources global resources for
            // the current request's UI culture; Convert.ToString turns a null value into an empty
            // string, so a missing key leaves the header empty instead of throwing at this line.
            __ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ActivityText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds btnAssociateParent, a button whose caption is read from SMResources for the
        /// current UI culture and whose click posts back to btnAssociateParent_Click on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnAssociateParent() {
            System.Web.UI.WebControls.Button __ctrl;
            #line 1014 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.Button();
            #line default
            #line hidden
            this.btnAssociateParent = __ctrl;
            
            #line 1014 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line 1014 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.ID = "btnAssociateParent";
            
            #line default
            #line hidden
            
            #line 1014 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.CssClass = "btn";
            
            #line default
            #line hidden
            
            #line 1014 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Ticketing_AssociateParent"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 1014 "Q:\jalnevo\uninet\ticketing.aspx"
            // The handler is attached during build, before view state and postback data are
            // processed, so a click raised later in the same request reaches it.
            __ctrl.Click += new System.EventHandler(this.btnAssociateParent_Click);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds btnHdnBtnForAssociateParent, a button with only an ID and a style attribute: no
        /// text, no CSS class and no click handler are set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnHdnBtnForAssociateParent() {
            System.Web.UI.WebControls.Button __ctrl;
            #line 1018 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.Button();
            #line default
            #line hidden
            this.btnHdnBtnForAssociateParent = __ctrl;
            
            #line 1018 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line 1018 "Q:\jalnevo\uninet\ticketing.aspx"
            // The style set next goes straight into the rendered element's attributes through
            // IAttributeAccessor, so the button is present in the HTML with display:none; it is
            // not shown, yet it is still a submit control that can post the form back.
            __ctrl.ID = "btnHdnBtnForAssociateParent";
            
            #line default
            #line hidden
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "display:none");
            return __ctrl;
        }
        
        /// <summary>
        /// Builds btnCreateChild, a button with the btn class, a caption from SMResources and a
        /// click that runs btnCreateChild_Click on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnCreateChild() {
            System.Web.UI.WebControls.Button __ctrl;
            #line 1023 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.Button();
            #line default
            #line hidden
            this.btnCreateChild = __ctrl;
            
            #line 1023 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line 1023 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.ID = "btnCreateChild";
            
            #line default
            #line hidden
            
            #line 1023 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.CssClass = "btn";
            
            #line default
            #line hidden
            
            #line 1023 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Ticketing_CreateChildTicket"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 1023 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.Click += new System.EventHandler(this.btnCreateChild_Click);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblParentTicketID, a bold label with the noprint class whose text comes from the
        /// Ticketing_ParentTicketID resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblParentTicketID() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 1028 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            this.lblParentTicketID = __ctrl;
            
            #line 1028 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line 1028 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.ID = "lblParentTicketID";
            
            #line default
            #line hidden
            
            #line 1028 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.CssClass = "noprint";
            
            #line default
            #line hidden
            
            #line 1028 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 1028 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Ticketing_ParentTicketID"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds txtParentTicketID, a read-only text box with the noprint class; nothing sets its
        /// text here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtParentTicketID() {
            System.Web.UI.WebControls.TextBox __ctrl;
            #line 1031 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.TextBox();
            #line default
            #line hidden
            this.txtParentTicketID = __ctrl;
            
            #line 1031 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line 1031 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.ID = "txtParentTicketID";
            
            #line default
            #line hidden
            
            #line 1031 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.CssClass = "noprint";
            
            #line default
            #line hidden
            
            #line 1031 "Q:\jalnevo\uninet\ticketing.aspx"
            // With ReadOnly set, the browser cannot edit the field, and on postback the server
            // does not take the posted value into Text, so the text changes only when page code
            // assigns it.
            __ctrl.ReadOnly = true;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds btnRemoveParent, a button with the btn class, a caption from the
        /// Ticketing_RemoveParent resource and a click that runs btnRemoveParent_Click.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Button __BuildControlbtnRemoveParent() {
            System.Web.UI.WebControls.Button __ctrl;
            #line 1035 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.Button();
            #line default
            #line hidden
            this.btnRemoveParent = __ctrl;
            
            #line 1035 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line 1035 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.ID = "btnRemoveParent";
            
            #line default
            #line hidden
            
            #line 1035 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.CssClass = "btn";
            
            #line default
            #line hidden
            
            #line 1035 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Ticketing_RemoveParent"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            
            #line 1035 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.Click += new System.EventHandler(this.btnRemoveParent_Click);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblParentTicket, a bold noprint label whose caption comes from the
        /// Ticketing_ParentTicket resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblParentTicket() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 1043 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            this.lblParentTicket = __ctrl;
            
            #line 1043 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line 1043 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.ID = "lblParentTicket";
            
            #line default
            #line hidden
            
            #line 1043 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.CssClass = "noprint";
            
            #line default
            #line hidden
            
            #line 1043 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 1043 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Ticketing_ParentTicket"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// First grid column: shows Ticket_ID but gives Pk_Ticket as its sort expression, so a sort
        /// on this column is passed to the data as a sort by Pk_Ticket rather than by the displayed
        /// field. Its header width is 4 percent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control212() {
            System.Web.UI.WebControls.BoundField __ctrl;
            #line 1060 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.BoundField();
            #line default
            #line hidden
            
            #line 1060 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.DataField = "Ticket_ID";
            
            #line default
            #line hidden
            
            #line 1060 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.SortExpression = "Pk_Ticket";
            
            #line default
            #line hidden
            
            #line 1060 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 1060 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingTicketIDColumnHeading"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Event_ID while its sort expression is Event_Name, so display and sort use
        /// different fields; no header width is set, so the column takes what the table layout
        /// leaves.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control213() {
            System.Web.UI.WebControls.BoundField __ctrl;
            #line 1061 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.BoundField();
            #line default
            #line hidden
            
            #line 1061 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.DataField = "Event_ID";
            
            #line default
            #line hidden
            
            #line 1061 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.SortExpression = "Event_Name";
            
            #line default
            #line hidden
            
            #line 1061 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "EventTypeText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Site_ID while sorting by Name; the header text is the SiteNameText resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control214() {
            System.Web.UI.WebControls.BoundField __ctrl;
            #line 1062 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.BoundField();
            #line default
            #line hidden
            
            #line 1062 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.DataField = "Site_ID";
            
            #line default
            #line hidden
            
            #line 1062 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.SortExpression = "Name";
            
            #line default
            #line hidden
            
            #line 1062 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SiteNameText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Suggested_Location and sorts by the same field, with the LocationText resource as
        /// header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control215() {
            System.Web.UI.WebControls.BoundField __ctrl;
            #line 1063 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.BoundField();
            #line default
            #line hidden
            
            #line 1063 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.DataField = "Suggested_Location";
            
            #line default
            #line hidden
            
            #line 1063 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.SortExpression = "Suggested_Location";
            
            #line default
            #line hidden
            
            #line 1063 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "LocationText"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Shows RoomNumber and sorts by the same field; its header text reuses the
        /// SelfService_1_RoomNumber resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control216() {
            System.Web.UI.WebControls.BoundField __ctrl;
            #line 1064 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.BoundField();
            #line default
            #line hidden
            
            #line 1064 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.DataField = "RoomNumber";
            
            #line default
            #line hidden
            
            #line 1064 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.SortExpression = "RoomNumber";
            
            #line default
            #line hidden
            
            #line 1064 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "SelfService_1_RoomNumber"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Summary and sorts by the same field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control217() {
            System.Web.UI.WebControls.BoundField __ctrl;
            #line 1065 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.BoundField();
            #line default
            #line hidden
            
            #line 1065 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.DataField = "Summary";
            
            #line default
            #line hidden
            
            #line 1065 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.SortExpression = "Summary";
            
            #line default
            #line hidden
            
            #line 1065 "Q:\jalnevo\uninet\ticketing.aspx"
            // At 25 percent this is the widest fixed header; together the columns with set widths
            // claim 44 percent (4 + 25 + 5 + 5 + 5), leaving the rest to columns without a width.
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(25D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 1065 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingSummaryColumnHeading"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Assignee and sorts by the same field, headed by the TicketingUsersAssignedToTicket
        /// resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control218() {
            System.Web.UI.WebControls.BoundField __ctrl;
            #line 1066 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.BoundField();
            #line default
            #line hidden
            
            #line 1066 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.DataField = "Assignee";
            
            #line default
            #line hidden
            
            #line 1066 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.SortExpression = "Assignee";
            
            #line default
            #line hidden
            
            #line 1066 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingUsersAssignedToTicket"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Priority_ID and sorts by it, with a 5 percent header width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control219() {
            System.Web.UI.WebControls.BoundField __ctrl;
            #line 1067 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.BoundField();
            #line default
            #line hidden
            
            #line 1067 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.DataField = "Priority_ID";
            
            #line default
            #line hidden
            
            #line 1067 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.SortExpression = "Priority_ID";
            
            #line default
            #line hidden
            
            #line 1067 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 1067 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingPriorityLevelColumnHeading"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Status_ID and sorts by it, with a 5 percent header width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control220() {
            System.Web.UI.WebControls.BoundField __ctrl;
            #line 1068 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.BoundField();
            #line default
            #line hidden
            
            #line 1068 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.DataField = "Status_ID";
            
            #line default
            #line hidden
            
            #line 1068 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.SortExpression = "Status_ID";
            
            #line default
            #line hidden
            
            #line 1068 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 1068 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingStatusIdColumnHeading"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Opened_DT and sorts by it, with a 5 percent header width and no format string, so
        /// the value appears in its default text form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control221() {
            System.Web.UI.WebControls.BoundField __ctrl;
            #line 1069 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.BoundField();
            #line default
            #line hidden
            
            #line 1069 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.DataField = "Opened_DT";
            
            #line default
            #line hidden
            
            #line 1069 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.SortExpression = "Opened_DT";
            
            #line default
            #line hidden
            
            #line 1069 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(5D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 1069 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingOpenDateColumnHeading"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Modified_DT and sorts by it; no width or format string is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control222() {
            System.Web.UI.WebControls.BoundField __ctrl;
            #line 1070 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.BoundField();
            #line default
            #line hidden
            
            #line 1070 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.DataField = "Modified_DT";
            
            #line default
            #line hidden
            
            #line 1070 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.SortExpression = "Modified_DT";
            
            #line default
            #line hidden
            
            #line 1070 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingModifiedDtColumnHeading"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Shows Est_Completion_Date, formatted as text and sorted by the same field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control223() {
            System.Web.UI.WebControls.BoundField __ctrl;
            #line 1071 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.BoundField();
            #line default
            #line hidden
            
            #line 1071 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.DataField = "Est_Completion_Date";
            
            #line default
            #line hidden
            
            #line 1071 "Q:\jalnevo\uninet\ticketing.aspx"
            // The format gives a four-digit year, the month's abbreviated name in the current
            // culture and a two-digit day, joined by hyphens.
            __ctrl.DataFormatString = "{0:yyyy-MMM-dd}";
            
            #line default
            #line hidden
            
            #line 1071 "Q:\jalnevo\uninet\ticketing.aspx"
            // With HtmlEncode off, the formatted value is written into the cell without HTML
            // encoding.
            __ctrl.HtmlEncode = false;
            
            #line default
            #line hidden
            
            #line 1071 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.SortExpression = "Est_Completion_Date";
            
            #line default
            #line hidden
            
            #line 1071 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingEstCompletionDate"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Adds the twelve bound columns to grdTicketParent; the order of the Add calls is the
        /// left-to-right order of the columns, from Ticket_ID to Est_Completion_Date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control211(System.Web.UI.WebControls.DataControlFieldCollection __ctrl) {

            #line 1060 "Q:\jalnevo\uninet\ticketing.aspx"

            System.Web.UI.WebControls.BoundField __field;
            __field = this.__BuildControl__control212();
            __ctrl.Add(__field);

            #line default
            #line hidden
            
            #line 1061 "Q:\jalnevo\uninet\ticketing.aspx"
            
            System.Web.UI.WebControls.BoundField __field0;
            __field0 = this.__BuildControl__control213();
            __ctrl.Add(__field0);
            
            #line default
            #line hidden
            
            #line 1062 "Q:\jalnevo\uninet\ticketing.aspx"
            
            System.Web.UI.WebControls.BoundField __field1;
            __field1 = this.__BuildControl__control214();
            __ctrl.Add(__field1);
            
            #line default
            #line hidden
            
            #line 1063 "Q:\jalnevo\uninet\ticketing.aspx"
            
            System.Web.UI.WebControls.BoundField __field2;
            __field2 = this.__BuildControl__control215();
            __ctrl.Add(__field2);
            
            #line default
            #line hidden
            
            #line 1064 "Q:\jalnevo\uninet\ticketing.aspx"
            
            System.Web.UI.WebControls.BoundField __field3;
            __field3 = this.__BuildControl__control216();
            __ctrl.Add(__field3);
            
            #line default
            #line hidden
            
            #line 1065 "Q:\jalnevo\uninet\ticketing.aspx"
            
            System.Web.UI.WebControls.BoundField __field4;
            __field4 = this.__BuildControl__control217();
            __ctrl.Add(__field4);
            
            #line default
            #line hidden
            
            #line 1066 "Q:\jalnevo\uninet\ticketing.aspx"
            
            System.Web.UI.WebControls.BoundField __field5;
            __field5 = this.__BuildControl__control218();
            __ctrl.Add(__field5);
            
            #line default
            #line hidden
            
            #line 1067 "Q:\jalnevo\uninet\ticketing.aspx"
            
            System.Web.UI.WebControls.BoundField __field6;
            __field6 = this.__BuildControl__control219();
            __ctrl.Add(__field6);
            
            #line default
            #line hidden
            
            #line 1068 "Q:\jalnevo\uninet\ticketing.aspx"
            
            System.Web.UI.WebControls.BoundField __field7;
            __field7 = this.__BuildControl__control220();
            __ctrl.Add(__field7);
            
            #line default
            #line hidden
            
            #line 1069 "Q:\jalnevo\uninet\ticketing.aspx"
            
            System.Web.UI.WebControls.BoundField __field8;
            __field8 = this.__BuildControl__control221();
            __ctrl.Add(__field8);
            
            #line default
            #line hidden
            
            #line 1070 "Q:\jalnevo\uninet\ticketing.aspx"
            
            System.Web.UI.WebControls.BoundField __field9;
            __field9 = this.__BuildControl__control222();
            __ctrl.Add(__field9);
            
            #line default
            #line hidden
            
            #line 1071 "Q:\jalnevo\uninet\ticketing.aspx"
            
            System.Web.UI.WebControls.BoundField __field10;
            __field10 = this.__BuildControl__control223();
            __ctrl.Add(__field10);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds grdTicketParent, a grid that shows only the twelve declared columns, keeps each
        /// row's Ticket_ID as its data key, and reports row binding and selection changes to page
        /// handlers. No data source is set in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.GridView __BuildControlgrdTicketParent() {
            System.Web.UI.WebControls.GridView __ctrl;
            #line 1056 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.GridView();
            #line default
            #line hidden
            this.grdTicketParent = __ctrl;
            
            #line 1056 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line 1056 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.ID = "grdTicketParent";
            
            #line default
            #line hidden
            
            #line 1056 "Q:\jalnevo\uninet\ticketing.aspx"
            // DataKeyNames makes the grid keep each row's Ticket_ID across postbacks, so the
            // selection handler can read the chosen row's key from DataKeys or SelectedDataKey
            // without the value being shown or rebound.
            __ctrl.DataKeyNames = new string[] {
        "Ticket_ID"};
            
            #line default
            #line hidden
            
            #line 1056 "Q:\jalnevo\uninet\ticketing.aspx"
            // With automatic columns off, only the columns added by __BuildControl__control211 are
            // shown, whatever other fields the bound data contains.
            __ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            
            #line 1056 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.CssClass = "table table-striped table-hover";
            
            #line default
            #line hidden
            
            #line 1056 "Q:\jalnevo\uninet\ticketing.aspx"
            // Columns are added before the event handlers are attached and before any binding, so
            // every bound row is built with the full column set.
            this.__BuildControl__control211(__ctrl.Columns);
            
            #line default
            #line hidden
            
            #line 1056 "Q:\jalnevo\uninet\ticketing.aspx"
            // Runs for every row, header and footer included, as it is bound, after the cells for
            // that row exist.
            __ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdTicketParent_OnRowDataBound);
            
            #line default
            #line hidden
            
            #line 1056 "Q:\jalnevo\uninet\ticketing.aspx"
            // Runs on postback after the user selects a row, once SelectedIndex holds the new row.
            __ctrl.SelectedIndexChanged += new System.EventHandler(this.grdTicketParent_OnSelectedIndexChanged);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds lblRelatedTickets, a bold noprint label whose caption comes from the
        /// Ticketing_RelatedTickets resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblRelatedTickets() {
            System.Web.UI.WebControls.Label __ctrl;
            #line 1113 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.Label();
            #line default
            #line hidden
            this.lblRelatedTickets = __ctrl;
            
            #line 1113 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            __ctrl.ApplyStyleSheetSkin(this);
            
            #line 1113 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.ID = "lblRelatedTickets";
            
            #line default
            #line hidden
            
            #line 1113 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.CssClass = "noprint";
            
            #line default
            #line hidden
            
            #line 1113 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 1113 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.Text = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Ticketing_RelatedTickets"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// A Ticket_ID column for another grid; unlike the parent grid's first column it sorts by
        /// Ticket_ID itself. Header width is 4 percent and the header text reuses
        /// TicketingTicketIDColumnHeading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control225() {
            System.Web.UI.WebControls.BoundField __ctrl;
            #line 1132 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl = new System.Web.UI.WebControls.BoundField();
            #line default
            #line hidden
            
            #line 1132 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.DataField = "Ticket_ID";
            
            #line default
            #line hidden
            
            #line 1132 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.SortExpression = "Ticket_ID";
            
            #line default
            #line hidden
            
            #line 1132 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(4D, System.Web.UI.WebControls.UnitType.Percentage);
            
            #line default
            #line hidden
            
            #line 1132 "Q:\jalnevo\uninet\ticketing.aspx"
            __ctrl.HeaderText = global::System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "TicketingTicketIDColumnHeading"), global::System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
            return __ctrl;
        }
    }
}
