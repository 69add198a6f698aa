/*
 * Builds the control tree for part of the ticket details page: a tab container with details,
 * activity and history tabs, and inside the activity tab a ListView that lists a ticket's comments
 * with date, author, text, privacy and hours. Each builder creates one control, sets its ID and
 * properties, stores it in the matching page field where one exists, and adds children through
 * IParserAccessor.AddParsedSubObject, whose call order is the render order. Templates are passed
 * as delegates, so their builders run only when the owning control instantiates the template. Each
 * comment row's Literals are then filled from the current data row by Eval in their DataBinding
 * handlers.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;


    public partial class ticketing__ticketdetails_aspx : Ticketing_ticketDetails, System.Web.IHttpHandler {

        /// <summary>
        /// Runs once per ListView row when that row binds: this.Eval reads Modified_DT from the row
        /// currently being bound, and the inner ToString formats it with the server thread's
        /// culture, so the same date can render differently under different cultures.
        /// </summary>
        public void __DataBinding__control113(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.ListViewDataItem Container = ((System.Web.UI.WebControls.ListViewDataItem)(target.BindingContainer));
            // Convert.ToString given a string returns that string as is, so the culture argument
            // changes nothing; a DBNull date from the database becomes empty text through
            // DBNull.ToString.
            target.Text = System.Convert.ToString(this.Eval("Modified_DT").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Creates the litUserName Literal for a single row. Because the template runs once per
        /// item, every row gets its own Literal and its own DataBinding subscription.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control114() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litUserName";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control114);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the author name for the row being bound from the Pk_User column, which the select
        /// query builds as text rather than as a raw key.
        /// </summary>
        public void __DataBinding__control114(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.ListViewDataItem Container = ((System.Web.UI.WebControls.ListViewDataItem)(target.BindingContainer));
            // HtmlEncode turns markup characters into entities before the text reaches the page,
            // so a name such as a<b renders as the literal text a&lt;b instead of opening a tag.
            target.Text = System.Convert.ToString(System.Web.HttpUtility.HtmlEncode(this.Eval("Pk_User").ToString()), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Creates the litComment Literal for a single row and hooks the handler that writes the
        /// comment body when the row binds.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control115() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litComment";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control115);
            return @__ctrl;
        }

        /// <summary>
        /// Writes the comment body, turning stored {newline} tokens into line breaks in the
        /// rendered paragraph.
        /// </summary>
        public void __DataBinding__control115(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.ListViewDataItem Container = ((System.Web.UI.WebControls.ListViewDataItem)(target.BindingContainer));
            // The order matters: the text is encoded first and the <br /> tags are inserted
            // afterwards, so only the inserted tags survive as markup. The token {newline} has no
            // characters HtmlEncode changes, so it is still intact after encoding. Example:
            // "a<b{newline}c" becomes "a&lt;b{newline}c" and then "a&lt;b<br />c".
            target.Text = System.Convert.ToString(System.Web.HttpUtility.HtmlEncode(this.Eval("Comment").ToString()).Replace("{newline}", "<br />"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Creates the litPrivacy Literal, rendered inside the label span that follows the comment
        /// paragraph.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control116() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litPrivacy";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control116);
            return @__ctrl;
        }

        /// <summary>
        /// Shows the Privacy column's value as text. In the union query's history rows this column
        /// is the constant 2.
        /// </summary>
        public void __DataBinding__control116(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.ListViewDataItem Container = ((System.Web.UI.WebControls.ListViewDataItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Privacy").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Creates litEditComment with an ID but no DataBinding handler, so nothing in this
        /// template sets its Text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control117() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litEditComment";
            return @__ctrl;
        }

        /// <summary>
        /// Creates litCommentID, which the item template places inside a div with class hide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control118() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litCommentID";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control118);
            return @__ctrl;
        }

        /// <summary>
        /// Writes the comment key for the row. In the union query's history rows Pk_Comment is the
        /// empty string literal rather than a real key.
        /// </summary>
        public void __DataBinding__control118(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.ListViewDataItem Container = ((System.Web.UI.WebControls.ListViewDataItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Pk_Comment").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Creates litTimeSpent, rendered in the right-floated iTimeSpent span at the end of each
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControl__control119() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litTimeSpent";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control119);
            return @__ctrl;
        }

        /// <summary>
        /// Shows Hours_Spent as text using the current culture's number format, so 1.5 may render
        /// as 1,5 under some cultures. History rows in the union query carry 0 here.
        /// </summary>
        public void __DataBinding__control119(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Literal target = ((System.Web.UI.WebControls.Literal)(sender));
            System.Web.UI.WebControls.ListViewDataItem Container = ((System.Web.UI.WebControls.ListViewDataItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("Hours_Spent").ToString(), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Item template for the Comments ListView. The ListView calls it once per data row, and
        /// the AddParsedSubObject calls below lay out that row's markup in order: leading markup,
        /// two Literals, the date span, the user name heading, the comment paragraph, the privacy
        /// label, the edit Literal, the hidden comment ID and the hours span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control110(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // Static markup is read from the page's embedded resource rather than built from an
            // inline string, so changing it means changing that resource, not this call.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(280636, 355, true));

            global::Ticketing_ticketDetails @__ctrl1 = this;

            System.Web.UI.WebControls.Literal __ctrl0;
            // __BuildControl__control111 returns a Literal that takes its place between the two
            // resource-based markup blocks.
            __ctrl0 = this.__BuildControl__control111();
            @__parser.AddParsedSubObject(__ctrl0);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(280991, 426, true));

            global::Ticketing_ticketDetails @__ctrl2 = this;

            System.Web.UI.WebControls.Literal __ctrl3;
            // The Literal from __BuildControl__control112 precedes the closing div in the next
            // markup string.
            __ctrl3 = this.__BuildControl__control112();
            @__parser.AddParsedSubObject(__ctrl3);

            // The leading </div> closes an element opened earlier in this row's markup; the date
            // span that follows floats right with class modifieddate.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n                                                                            <span class=\"pull-right modifieddate\">"));

            global::Ticketing_ticketDetails @__ctrl4 = this;

            System.Web.UI.WebControls.Literal __ctrl5;
            __ctrl5 = this.__BuildControl__control113();
            @__parser.AddParsedSubObject(__ctrl5);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\r\n                                                                            <h2>"));

            global::Ticketing_ticketDetails @__ctrl6 = this;

            System.Web.UI.WebControls.Literal __ctrl7;
            // The author name goes inside an h2, so it is the row's heading.
            __ctrl7 = this.__BuildControl__control114();
            @__parser.AddParsedSubObject(__ctrl7);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h2>\r\n                                                                            <p>"));

            global::Ticketing_ticketDetails @__ctrl8 = this;

            System.Web.UI.WebControls.Literal __ctrl9;
            __ctrl9 = this.__BuildControl__control115();
            @__parser.AddParsedSubObject(__ctrl9);

            // The comment body sits in a p, and the privacy value is wrapped in a label span
            // carrying the iPrivacy class.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</p>\r\n                                                                    \r\n                                                                            <span class=\"label label-primary iPrivacy\">"));

            global::Ticketing_ticketDetails @__ctrl10 = this;

            System.Web.UI.WebControls.Literal __ctrl11;
            __ctrl11 = this.__BuildControl__control116();
            @__parser.AddParsedSubObject(__ctrl11);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\r\n                                                                            "));

            global::Ticketing_ticketDetails @__ctrl12 = this;

            System.Web.UI.WebControls.Literal __ctrl13;
            // litEditComment sits right after the privacy label and before the hidden ID block.
            __ctrl13 = this.__BuildControl__control117();
            @__parser.AddParsedSubObject(__ctrl13);

            // The hide class keeps the comment ID in the page markup but out of view wherever the
            // stylesheet hides that class.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                            <div class=\"hide\">"));

            global::Ticketing_ticketDetails @__ctrl14 = this;

            System.Web.UI.WebControls.Literal __ctrl15;
            __ctrl15 = this.__BuildControl__control118();
            @__parser.AddParsedSubObject(__ctrl15);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n                                                                            <span class=\"pull-right iTimeSpent\">"));

            global::Ticketing_ticketDetails @__ctrl16 = this;

            System.Web.UI.WebControls.Literal __ctrl17;
            __ctrl17 = this.__BuildControl__control119();
            @__parser.AddParsedSubObject(__ctrl17);

            // Closes the span and the two divs that wrap this row, so every row renders as one
            // balanced block.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\r\n                                                                        </div>\r\n                                                                    </div>\r\n                                                                "));
        }

        /// <summary>
        /// Builds the Comments ListView. Its layout comes from __BuildControl__control108, its
        /// per-row markup from __BuildControl__control110, and its rows from the
        /// SqlDS_GvTicket_PrevComments_old source.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListView __BuildControlComments() {
            System.Web.UI.WebControls.ListView @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListView();
            // The page field is assigned before any property is set, so the field and the control
            // in the tree are the same object for the code-behind.
            this.Comments = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before the explicit settings below, so those settings override
            // any value the stylesheet theme sets.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.LayoutTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control108));

            System.Web.UI.WebControls.ListView __ctrl1 = @__ctrl;

            // The second argument is null, so the template has no extraction method and the row
            // Literals bind one way only: nothing is read back from them into the data source.
            System.Web.UI.CompiledBindableTemplateBuilder __ctrl2 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control110), null);
            __ctrl1.ItemTemplate = __ctrl2;
            @__ctrl.ID = "Comments";
            // Rows come from the _old source, the comment-only query; the union source below is
            // not named here.
            @__ctrl.DataSourceID = "SqlDS_GvTicket_PrevComments_old";
            // ListView puts rows where the layout template holds a control with this ID. If the
            // layout from __BuildControl__control108 has no itemContainer, ListView throws an
            // InvalidOperationException when it builds its items.
            @__ctrl.ItemPlaceholderID = "itemContainer";
            // ItemDataBound fires after an item and its children have bound, so
            // Comments_ItemDataBound sees Literals whose Text the handlers above have already set.
            @__ctrl.ItemDataBound += new System.EventHandler<System.Web.UI.WebControls.ListViewItemEventArgs>(this.Comments_ItemDataBound);
            return @__ctrl;
        }

        /// <summary>
        /// The TicketID parameter has only a name, with no default value or source, so its value
        /// must be supplied at run time. If it is still null when the select runs, SqlDataSource's
        /// default CancelSelectOnNullParameter setting cancels the query and the list shows no
        /// rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control121() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "TicketID";
            return @__ctrl;
        }

        /// <summary>
        /// Adds the single TicketID parameter to the collection it is given;
        /// __BuildControlSqlDS_GvTicket_PrevComments_old passes its SelectParameters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control120(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1;
            __ctrl1 = this.__BuildControl__control121();
            @__ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Builds the comment-only data source that the Comments ListView reads.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDS_GvTicket_PrevComments_old() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDS_GvTicket_PrevComments_old = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDS_GvTicket_PrevComments_old";
            // Each comment is joined to its ticket and filtered to @TicketID, newest first. When
            // Pk_User is null, the author comes from the first SMTickets_History row for the
            // ticket whose fieldname is comments and whose fieldnewvalue equals the comment text.
            // Example: an anonymous comment "Done" takes the username from such a history row with
            // fieldnewvalue "Done". Without an ORDER BY, TOP(1) may pick any match, and if there
            // is none the author is null. Otherwise the author is the COALESCE of the user key
            // cast to text and the customer name fields.
            @__ctrl.SelectCommand = "SELECT 'Comment' as 'ActivityType', Pk_Comment, SMTicket_Comments.[Modified_DT], CASE WHEN Pk_User IS NULL\r\n\t\t                                                                    THEN\r\n\t\t                                                                    (SELECT TOP(1)username FROM SMTickets_History WHERE Ticket_ID = @TicketID AND fieldname = 'comments' and fieldnewvalue = SMTicket_Comments.Comment)\r\n\t\t                                                                    ELSE\r\n\t\t                                                                    COALESCE(CAST([Pk_User] AS NVARCHAR), \r\n\t                                                                        [Customer_Name], \r\n\t                                                                        [Customer_winLogin]) END AS [Pk_User], [Comment], [Hours_Spent], [Privacy] FROM SMTicket_Comments INNER JOIN SMTickets ON SMTicket_Comments.Pk_Ticket = SMTickets.Pk_Ticket WHERE SMTickets.Pk_Ticket = @TicketID ORDER BY [Modified_DT] DESC";

            global::Ticketing_ticketDetails @__ctrl1 = this;
            // @TicketID appears twice in the query but is one parameter, so one value feeds both
            // the ticket filter and the history lookup.
            this.__BuildControl__control120(@__ctrl.SelectParameters);
            // Reads the syamdbConnectionString entry from the application's connectionStrings
            // configuration when the control is built; if the name is renamed in config, this
            // lookup fails.
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Second TicketID parameter, a separate instance for the union data source, because a
        /// Parameter belongs to one collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Parameter __BuildControl__control123() {
            System.Web.UI.WebControls.Parameter @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Parameter();
            @__ctrl.Name = "TicketID";
            return @__ctrl;
        }

        /// <summary>
        /// Fills the union source's SelectParameters with its own TicketID parameter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control122(System.Web.UI.WebControls.ParameterCollection @__ctrl) {
            System.Web.UI.WebControls.Parameter __ctrl1;
            __ctrl1 = this.__BuildControl__control123();
            @__ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Builds the data source whose query merges comments with other field changes from the
        /// ticket history.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.SqlDataSource __BuildControlSqlDS_GvTicket_PrevComments() {
            System.Web.UI.WebControls.SqlDataSource @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.SqlDataSource();
            this.SqlDS_GvTicket_PrevComments = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "SqlDS_GvTicket_PrevComments";
            // The first branch repeats the comment query with ActivityType comment. The second
            // turns each history row, except rows whose fieldname is Comments, into the same
            // column shape: fieldname as ActivityType, new value as Comment, audit date as
            // Modified_DT, an empty Pk_Comment, 0 hours and Privacy 2. Example: a Status change to
            // Closed becomes a row with ActivityType Status and Comment Closed. UNION, unlike
            // UNION ALL, drops exact duplicate rows before the newest-first sort.
            @__ctrl.SelectCommand = "select * from (\r\n                                                                    select * from (\r\n                                                                    SELECT 'comment' as ActivityType, SMTicket_Comments.[Pk_Comment], SMTicket_Comments.[Modified_DT], \r\n\t                                                                     CASE WHEN Pk_User IS NULL\r\n\t\t                                                                    THEN\r\n\t\t                                                                    (SELECT TOP(1)username FROM SMTickets_History WHERE Ticket_ID = @TicketID AND fieldname = 'comments' and fieldnewvalue = SMTicket_Comments.Comment)\r\n\t\t                                                                    ELSE\r\n\t\t                                                                    COALESCE(CAST([Pk_User] AS NVARCHAR), \r\n\t                                                                        [Customer_Name], \r\n\t                                                                        [Customer_winLogin]) END AS [Pk_User], \r\n\t                                                                    [Comment], \r\n\t                                                                    [Hours_Spent], \r\n\t                                                                    [Privacy] \r\n                                                                    FROM SMTicket_Comments \r\n\t                                                                    INNER JOIN SMTickets ON SMTicket_Comments.Pk_Ticket = SMTickets.Pk_Ticket \r\n                                                                    WHERE SMTickets.Pk_Ticket =  @TicketID \r\n                                                                    )t1 \r\n                                                                    UNION\r\n                                                                    select * from (\r\n                                                                    SELECT h.fieldname as ActivityType, '' as 'Pk_Comment', h.auditdate as 'Modified_DT', \r\n\t                                                                    h.username AS [Pk_User], \r\n\t                                                                    h.fieldnewvalue as 'Comment', \r\n\t                                                                    0 as 'Hours_Spent', \r\n\t                                                                    2 as 'Privacy' \r\n                                                                    FROM SMTickets_History h \r\n\t\r\n                                                                    WHERE h.Ticket_ID =  @TicketID and h.fieldname != 'Comments'\r\n                                                                    )t2 \r\n                                                                    )t3 ORDER BY [Modified_DT] DESC";

            global::Ticketing_ticketDetails @__ctrl1 = this;
            // Adds the parameter before the connection string; both must be set before the first
            // Select runs.
            this.__BuildControl__control122(@__ctrl.SelectParameters);
            @__ctrl.ConnectionString = System.Convert.ToString(System.Web.Compilation.ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Content of the upActivity panel: leading markup, the cbShowAllActivity checkbox, the
        /// Comments list, and then both data sources inside a div with id hide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control107(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(281417, 425, true));

            global::Ticketing_ticketDetails @__ctrl1 = this;

            System.Web.UI.WebControls.CheckBox __ctrl0;
            // cbShowAllActivity renders between two resource markup blocks ahead of the activity
            // list.
            __ctrl0 = this.__BuildControlcbShowAllActivity();
            @__parser.AddParsedSubObject(__ctrl0);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(281842, 576, true));

            global::Ticketing_ticketDetails @__ctrl2 = this;

            System.Web.UI.WebControls.ListView __ctrl3;
            // The Comments ListView is added before its data source in this template. DataSourceID
            // is resolved by ID when data binding happens, not when the control is added, so this
            // order works.
            __ctrl3 = this.__BuildControlComments();
            @__parser.AddParsedSubObject(__ctrl3);

            // The two data sources render no markup of their own; the div with id hide only groups
            // them after the list.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </div>\r\n                                                        <div id=\"hide\">\r\n                                                    \r\n                                                             "));

            global::Ticketing_ticketDetails @__ctrl4 = this;

            System.Web.UI.WebControls.SqlDataSource __ctrl5;
            // Both SqlDataSource controls live in this template, beside the ListView, so its
            // DataSourceID lookup by ID can reach them.
            __ctrl5 = this.__BuildControlSqlDS_GvTicket_PrevComments_old();
            @__parser.AddParsedSubObject(__ctrl5);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                            "));

            global::Ticketing_ticketDetails @__ctrl6 = this;

            System.Web.UI.WebControls.SqlDataSource __ctrl7;
            __ctrl7 = this.__BuildControlSqlDS_GvTicket_PrevComments();
            @__parser.AddParsedSubObject(__ctrl7);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                        </div>\r\n                                                    "));
        }

        /// <summary>
        /// Registers btnTicket_ApplyNewComment as an asynchronous trigger, so an async postback
        /// from that button refreshes the activity panel even though the button sits outside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.AsyncPostBackTrigger __BuildControl__control125() {
            System.Web.UI.AsyncPostBackTrigger @__ctrl;
            @__ctrl = new System.Web.UI.AsyncPostBackTrigger();
            @__ctrl.ControlID = "btnTicket_ApplyNewComment";
            return @__ctrl;
        }

        /// <summary>
        /// Adds the single trigger to the collection it is given; __BuildControlupActivity passes
        /// its Triggers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control124(System.Web.UI.UpdatePanelTriggerCollection @__ctrl) {
            System.Web.UI.AsyncPostBackTrigger __ctrl1;
            __ctrl1 = this.__BuildControl__control125();
            @__ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Builds the upActivity panel that wraps the activity list and its data sources.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupActivity() {
            System.Web.UI.UpdatePanel @__ctrl;
            @__ctrl = new System.Web.UI.UpdatePanel();
            this.upActivity = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The content template runs when the panel instantiates it, which is when the
            // checkbox, list and data sources are created.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control107));
            @__ctrl.ID = "upActivity";
            // In Conditional mode the panel re-renders on a partial postback only when one of its
            // triggers fires, when a control inside it posts back, or when Update is called on it.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            this.__BuildControl__control124(@__ctrl.Triggers);
            return @__ctrl;
        }

        /// <summary>
        /// Content of the activity tab. In order, it adds hdnNumComments, upNewComments,
        /// pnUploadAttachment, upCreateChild, upRelatedActivity, upPanelAssociateParent and
        /// upTabTicketParentChild, then the summary, checklist, attachment and event blocks, the
        /// customer citation and finally upActivity. Resource-based markup blocks separate them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control96(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        \r\n                                        "));

            global::Ticketing_ticketDetails @__ctrl1 = this;

            System.Web.UI.WebControls.HiddenField __ctrl2;
            // hdnNumComments is the first control in the tab, ahead of the new-comment panel.
            __ctrl2 = this.__BuildControlhdnNumComments();
            @__parser.AddParsedSubObject(__ctrl2);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(282418, 1749, true));

            global::Ticketing_ticketDetails @__ctrl3 = this;

            System.Web.UI.UpdatePanel __ctrl4;
            // upNewComments is built here and upActivity much later; both belong to this tab's
            // content.
            __ctrl4 = this.__BuildControlupNewComments();
            @__parser.AddParsedSubObject(__ctrl4);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(284167, 414, true));

            global::Ticketing_ticketDetails @__ctrl5 = this;

            System.Web.UI.WebControls.Panel __ctrl6;
            __ctrl6 = this.__BuildControlpnUploadAttachment();
            @__parser.AddParsedSubObject(__ctrl6);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(284581, 357, true));

            global::Ticketing_ticketDetails @__ctrl7 = this;

            System.Web.UI.UpdatePanel __ctrl8;
            __ctrl8 = this.__BuildControlupCreateChild();
            @__parser.AddParsedSubObject(__ctrl8);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                        <br />\r\n\r\n                                                        "));

            global::Ticketing_ticketDetails @__ctrl9 = this;

            System.Web.UI.UpdatePanel __ctrl10;
            __ctrl10 = this.__BuildControlupRelatedActivity();
            @__parser.AddParsedSubObject(__ctrl10);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(284938, 361, true));

            global::Ticketing_ticketDetails @__ctrl11 = this;

            System.Web.UI.UpdatePanel __ctrl12;
            __ctrl12 = this.__BuildControlupPanelAssociateParent();
            @__parser.AddParsedSubObject(__ctrl12);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                                    \r\n                                                        "));

            global::Ticketing_ticketDetails @__ctrl13 = this;

            System.Web.UI.UpdatePanel __ctrl14;
            __ctrl14 = this.__BuildControlupTabTicketParentChild();
            @__parser.AddParsedSubObject(__ctrl14);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(285299, 634, true));

            global::Ticketing_ticketDetails @__ctrl15;
            @__ctrl15 = this;

            System.Web.UI.WebControls.PlaceHolder __ctrl16;
            // plMobileSummary precedes the Literal12 label text and the checklist block.
            __ctrl16 = this.__BuildControlplMobileSummary();
            @__parser.AddParsedSubObject(__ctrl16);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(285933, 268, true));

            global::Ticketing_ticketDetails @__ctrl17 = this;

            System.Web.UI.WebControls.Literal __ctrl18;
            __ctrl18 = this.__BuildControlLiteral12();
            @__parser.AddParsedSubObject(__ctrl18);

            // Closes the label opened by the preceding markup and opens the checklist div with
            // class mobilefix, which litChecklist fills.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </label>\r\n                                                <div id=\"checklist\" class=\"mobilefix\">\r\n                                                    "));

            global::Ticketing_ticketDetails @__ctrl19 = this;

            System.Web.UI.WebControls.Literal __ctrl20;
            __ctrl20 = this.__BuildControllitChecklist();
            @__parser.AddParsedSubObject(__ctrl20);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(286201, 331, true));

            global::Ticketing_ticketDetails @__ctrl21 = this;

            System.Web.UI.WebControls.Literal __ctrl22;
            __ctrl22 = this.__BuildControlLiteral13();
            @__parser.AddParsedSubObject(__ctrl22);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </label>\r\n                                                <div class=\"\">\r\n                                                    "));

            global::Ticketing_ticketDetails @__ctrl23 = this;

            System.Web.UI.UpdatePanel __ctrl24;
            // upTicketAttachments sits inside a div with an empty class attribute right after the
            // Literal13 label.
            __ctrl24 = this.__BuildControlupTicketAttachments();
            @__parser.AddParsedSubObject(__ctrl24);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(286532, 540, true));

            global::Ticketing_ticketDetails @__ctrl25 = this;

            System.Web.UI.WebControls.Literal __ctrl26;
            __ctrl26 = this.__BuildControllitEvents();
            @__parser.AddParsedSubObject(__ctrl26);

            // litEvents fills an h3, and plSummary the paragraph that follows it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</h3>\r\n                                                    <p>"));

            global::Ticketing_ticketDetails @__ctrl27 = this;

            System.Web.UI.WebControls.PlaceHolder __ctrl28;
            __ctrl28 = this.__BuildControlplSummary();
            @__parser.AddParsedSubObject(__ctrl28);

            // litCustomer fills the cite element inside the footer, after the summary paragraph.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</p>\r\n                                                    <footer><cite title=\"Source Title\">"));

            global::Ticketing_ticketDetails @__ctrl29 = this;

            System.Web.UI.WebControls.Literal __ctrl30;
            __ctrl30 = this.__BuildControllitCustomer();
            @__parser.AddParsedSubObject(__ctrl30);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(287072, 297, true));

            global::Ticketing_ticketDetails @__ctrl31 = this;

            System.Web.UI.UpdatePanel __ctrl32;
            // The activity panel is the last control in this tab, followed only by closing
            // resource markup.
            __ctrl32 = this.__BuildControlupActivity();
            @__parser.AddParsedSubObject(__ctrl32);

            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(287369, 282, true));
        }

        /// <summary>
        /// Builds the activity tab around the content from __BuildControl__control96.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControlTabTicketComments() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            this.TabTicketComments = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control96));
            @__ctrl.ID = "TabTicketComments";
            @__ctrl.CssClass = "tabHeader";
            // The header text comes from the SMResources global resource ActivityText, looked up
            // for the current UI culture. If the lookup returns null, Convert.ToString gives an
            // empty header.
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "ActivityText"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Creates the FieldName column of the history grid with a 100-pixel header and a localized
        /// title. The next four builders repeat this pattern for FieldNewValue, FieldPreviousValue,
        /// UserName and AuditDate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control129() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            @__ctrl.DataField = "FieldName";

            System.Web.UI.WebControls.BoundField __ctrl1 = @__ctrl;

            System.Web.UI.WebControls.TableItemStyle __ctrl2;
            __ctrl2 = __ctrl1.HeaderStyle;

            // Unit.Pixel(100) fixes only the header cell's width; the data cells keep their
            // default width.
            System.Web.UI.WebControls.Unit __ctrl3 = System.Web.UI.WebControls.Unit.Pixel(100);
            __ctrl2.Width = __ctrl3;
            // The header title comes from the SMResources global resource, so each column's title
            // follows the current UI culture.
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Ticketing_FieldName"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control130() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            // Binds the new value of a change; the column title comes from Ticketing_NewValue.
            @__ctrl.DataField = "FieldNewValue";

            System.Web.UI.WebControls.BoundField __ctrl1 = @__ctrl;

            System.Web.UI.WebControls.TableItemStyle __ctrl2;
            __ctrl2 = __ctrl1.HeaderStyle;

            System.Web.UI.WebControls.Unit __ctrl3 = System.Web.UI.WebControls.Unit.Pixel(100);
            __ctrl2.Width = __ctrl3;
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Ticketing_NewValue"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control131() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            // Binds the old value of a change; the column title comes from
            // Ticketing_PreviousValue.
            @__ctrl.DataField = "FieldPreviousValue";

            System.Web.UI.WebControls.BoundField __ctrl1 = @__ctrl;

            System.Web.UI.WebControls.TableItemStyle __ctrl2;
            __ctrl2 = __ctrl1.HeaderStyle;

            System.Web.UI.WebControls.Unit __ctrl3 = System.Web.UI.WebControls.Unit.Pixel(100);
            __ctrl2.Width = __ctrl3;
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Ticketing_PreviousValue"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control132() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            // Binds the name of the user who made the change.
            @__ctrl.DataField = "UserName";

            System.Web.UI.WebControls.BoundField __ctrl1 = @__ctrl;

            System.Web.UI.WebControls.TableItemStyle __ctrl2;
            __ctrl2 = __ctrl1.HeaderStyle;

            System.Web.UI.WebControls.Unit __ctrl3 = System.Web.UI.WebControls.Unit.Pixel(100);
            __ctrl2.Width = __ctrl3;
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Ticketing_UserName"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.BoundField __BuildControl__control133() {
            System.Web.UI.WebControls.BoundField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.BoundField();
            // Binds the audit timestamp with BoundField's default formatting, titled with the
            // Ticketing_ModifiedDate resource.
            @__ctrl.DataField = "AuditDate";

            System.Web.UI.WebControls.BoundField __ctrl1 = @__ctrl;

            System.Web.UI.WebControls.TableItemStyle __ctrl2;
            __ctrl2 = __ctrl1.HeaderStyle;

            System.Web.UI.WebControls.Unit __ctrl3 = System.Web.UI.WebControls.Unit.Pixel(100);
            __ctrl2.Width = __ctrl3;
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Ticketing_ModifiedDate"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the five history columns in display order: field name, new value, previous value,
        /// user and date. Reordering these Add calls reorders the grid's columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control128(System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            System.Web.UI.WebControls.BoundField __ctrl1;
            __ctrl1 = this.__BuildControl__control129();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.BoundField __ctrl2;
            __ctrl2 = this.__BuildControl__control130();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.BoundField __ctrl3;
            __ctrl3 = this.__BuildControl__control131();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.BoundField __ctrl4;
            __ctrl4 = this.__BuildControl__control132();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.BoundField __ctrl5;
            __ctrl5 = this.__BuildControl__control133();
            @__ctrl.Add(__ctrl5);
        }

        /// <summary>
        /// Builds grdTicketHistory. No DataSourceID is set here, so the grid shows rows only when a
        /// data source is given to it at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.GridView __BuildControlgrdTicketHistory() {
            System.Web.UI.WebControls.GridView @__ctrl;

            global::Ticketing_ticketDetails __ctrl1 = this;

            System.Web.UI.WebControls.GridView @__ctrl2;
            @__ctrl2 = new System.Web.UI.WebControls.GridView();
            @__ctrl = @__ctrl2;
            // The page field is set before styling so the code-behind's grdTicketHistory is this
            // same instance.
            this.grdTicketHistory = @__ctrl2;
            System.Web.UI.WebControls.GridView __ctrl3 = @__ctrl;
            __ctrl3.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "grdTicketHistory";
            @__ctrl.CssClass = "table table-striped table-hover";
            // With automatic columns off, only the five BoundFields below appear; other columns in
            // the data are ignored.
            @__ctrl.AutoGenerateColumns = false;

            System.Web.UI.WebControls.GridView __ctrl4 = @__ctrl;

            global::Ticketing_ticketDetails __ctrl5 = this;
            this.__BuildControl__control128(__ctrl4.Columns);
            // grdTicketHistory_OnRowDataBound runs for every row, header and footer included,
            // after that row has bound.
            @__ctrl.RowDataBound += new System.Web.UI.WebControls.GridViewRowEventHandler(this.grdTicketHistory_OnRowDataBound);
            return @__ctrl;
        }

        /// <summary>
        /// Content of the history panel: a clearing spacer div, then the grid inside a responsive,
        /// non-printing wrapper.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control127(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <div style=\"clear:both;height:2em;\"></div>\r\n                                            <div class=\"table-responsive noprint\">\r\n                                                "));

            global::Ticketing_ticketDetails @__ctrl1 = this;

            System.Web.UI.WebControls.GridView __ctrl2;
            __ctrl2 = this.__BuildControlgrdTicketHistory();
            @__parser.AddParsedSubObject(__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </div>\r\n                                        "));
        }

        /// <summary>
        /// Builds upTicketHistory, the panel that lets the history grid refresh on its own.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.UpdatePanel __BuildControlupTicketHistory() {
            System.Web.UI.UpdatePanel @__ctrl;

            global::Ticketing_ticketDetails __ctrl1 = this;

            System.Web.UI.UpdatePanel @__ctrl2;
            @__ctrl2 = new System.Web.UI.UpdatePanel();
            @__ctrl = @__ctrl2;
            this.upTicketHistory = @__ctrl2;
            System.Web.UI.UpdatePanel __ctrl3 = @__ctrl;
            __ctrl3.TemplateControl = this;
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control127));
            @__ctrl.ID = "upTicketHistory";
            // Conditional mode means this panel re-renders only when it is triggered, when a
            // control inside it posts back, or when Update is called on it, not on every async
            // postback of the page.
            @__ctrl.UpdateMode = System.Web.UI.UpdatePanelUpdateMode.Conditional;
            return @__ctrl;
        }

        /// <summary>
        /// Content of the history tab, which holds only upTicketHistory between whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control126(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));

            global::Ticketing_ticketDetails @__ctrl1 = this;

            System.Web.UI.UpdatePanel __ctrl2;
            __ctrl2 = this.__BuildControlupTicketHistory();
            @__parser.AddParsedSubObject(__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }

        /// <summary>
        /// Builds the history tab around __BuildControl__control126, titled from the
        /// Ticketing_History resource.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabPanel __BuildControlTabTicketHistory() {
            AjaxControlToolkit.TabPanel @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabPanel();
            this.TabTicketHistory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control126));
            @__ctrl.ID = "TabTicketHistory";
            // The noprint class on the tab matches the noprint wrapper around the grid, so both
            // can be styled out of print output.
            @__ctrl.CssClass = "noprint";
            @__ctrl.HeaderText = System.Convert.ToString(this.GetGlobalResourceObject("SMResources", "Ticketing_History"), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Builds TabContainer1 and adds its three tabs, whose order here is the order of the tab
        /// headers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private AjaxControlToolkit.TabContainer __BuildControlTabContainer1() {
            AjaxControlToolkit.TabContainer @__ctrl;
            @__ctrl = new AjaxControlToolkit.TabContainer();
            this.TabContainer1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "TabContainer1";
            // 99D with UnitType.Percentage sizes the container to 99% of its parent's width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(99D, System.Web.UI.WebControls.UnitType.Percentage);
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            global::Ticketing_ticketDetails @__ctrl1 = this;

            AjaxControlToolkit.TabPanel __ctrl2;
            // The details tab comes first, from __BuildControlTabDetails, followed by the activity
            // tab and then the history tab.
            __ctrl2 = this.__BuildControlTabDetails();
            @__parser.AddParsedSubObject(__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            global::Ticketing_ticketDetails @__ctrl3 = this;

            AjaxControlToolkit.TabPanel __ctrl4;
            __ctrl4 = this.__BuildControlTabTicketComments();
            @__parser.AddParsedSubObject(__ctrl4);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            global::Ticketing_ticketDetails @__ctrl5 = this;

            AjaxControlToolkit.TabPanel __ctrl6;
            __ctrl6 = this.__BuildControlTabTicketHistory();
            @__parser.AddParsedSubObject(__ctrl6);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            return @__ctrl;
        }
    }
}
