/*
 * Builds in code the controls for the dashboard's event summary, hidden values and transactions
 * sections, and wires them to handlers in the _Default base class. Each __BuildControl method
 * creates one control, stores it in the page field of the same name, applies the page skin, sets
 * its properties and returns it. Container builders add children through IParserAccessor in the
 * order they render, with literal HTML placed between them. Update panels get their content
 * through CompiledTemplateBuilder delegates, so their inner controls and fields are created only
 * when the template is instantiated. Grids find their SqlDataSource by ID, and all visible text
 * comes from the SMResources global resources.
 */
using System;
using System.Globalization;
using System.Web.Compilation;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class default_aspx : global::_Default, System.Web.IHttpHandler
    {
        /// <summary>
        /// Looks up key in the SMResources global resources and formats it with the current
        /// culture; Convert.ToString turns a missing resource (null) into an empty string, so a
        /// wrong key shows blank text instead of throwing.
        /// </summary>
        private string GetDashboardText(string key)
        {
            return Convert.ToString(GetGlobalResourceObject("SMResources", key), CultureInfo.CurrentCulture);
        }

        #region Event summary

        /// <summary>
        /// Builds the close icon for the event summary; its Click goes to
        /// eventSummaryPanelCloseBtn_Click, which refreshes the latest events.
        /// </summary>
        private ImageButton __BuildControleventSummaryPanelCloseBtn()
        {
            ImageButton closeButton = new ImageButton();
            eventSummaryPanelCloseBtn = closeButton;
            // The skin is applied before the explicit settings, so the values set below override
            // any skin values.
            closeButton.ApplyStyleSheetSkin(this);
            closeButton.ID = "eventSummaryPanelCloseBtn";
            closeButton.ImageUrl = "images/x.PNG";
            closeButton.Width = Unit.Pixel(16);
            closeButton.Height = Unit.Pixel(16);
            closeButton.ImageAlign = ImageAlign.Right;
            // The relative offset moves the 16x16 icon up 22 px and in 8 px, so it sits inside the
            // header row rendered just before it rather than below it.
            closeButton.Attributes["style"] = "position: relative; top:-22px;right:8px;";
            closeButton.Click += eventSummaryPanelCloseBtn_Click;
            return closeButton;
        }

        private Label BuildEventCategoryLabel()
        {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this);
            label.Text = GetDashboardText("DashboardEventSummaryEvCatHeader");
            return label;
        }

        /// <summary>
        /// Item order sets only the display order, while each value is what SelectedValue reports
        /// on postback: choosing the hardware entry yields "2", and "All" yields "-1". Values do
        /// not follow display order, so items can be reordered freely, but editing a value changes
        /// what the filter reports.
        /// </summary>
        private void BuildEventCategoryItems(ListItemCollection items)
        {
            items.Add(new ListItem(GetDashboardText("AllText"), "-1"));
            items.Add(new ListItem(GetDashboardText("PerformanceUtilizationEventsText"), "5"));
            items.Add(new ListItem(GetDashboardText("HardwareEventsText"), "2"));
            items.Add(new ListItem(GetDashboardText("NetworkEventsText"), "3"));
            items.Add(new ListItem(GetDashboardText("StorageEventsText"), "4"));
            items.Add(new ListItem(GetDashboardText("AssetMonitoringEventsText"), "6"));
            items.Add(new ListItem(GetDashboardText("AbsentText"), "7"));
            items.Add(new ListItem(GetDashboardText("PlatformEventTrapsText"), "1"));
            items.Add(new ListItem(GetDashboardText("OperatorEventsText"), "8"));
        }

        /// <summary>
        /// AutoPostBack makes every selection change post back at once and raise
        /// SelectedIndexChanged, whose handler refreshes the latest events.
        /// </summary>
        private DropDownList __BuildControleventSummaryEvCatFilterDDL()
        {
            DropDownList filterList = new DropDownList();
            eventSummaryEvCatFilterDDL = filterList;
            filterList.ApplyStyleSheetSkin(this);
            filterList.ID = "eventSummaryEvCatFilterDDL";
            filterList.AutoPostBack = true;
            BuildEventCategoryItems(filterList.Items);
            filterList.SelectedIndexChanged += eventSummaryEvCatFilterDDL_SelectedIndexChanged;
            return filterList;
        }

        /// <summary>
        /// Creates a column bound to dataField that also sorts by that same field, with its width
        /// given as a percentage of the grid and a localized header.
        /// </summary>
        private BoundField CreateEventSummaryField(string dataField, double widthPercent, string headerKey)
        {
            BoundField field = new BoundField();
            field.DataField = dataField;
            field.SortExpression = dataField;
            field.ItemStyle.Width = Unit.Percentage(widthPercent);
            field.HeaderText = GetDashboardText(headerKey);
            return field;
        }

        /// <summary>
        /// Columns appear left to right in the order added, and the widths total 15+10+10+15+50 =
        /// 100 percent, so widening one column means narrowing another.
        /// </summary>
        private void BuildEventSummaryColumns(DataControlFieldCollection columns)
        {
            columns.Add(CreateEventSummaryField("EventTS", 15, "DashboardEventSummaryDateHeader"));
            columns.Add(CreateEventSummaryField("EventCategory", 10, "DashboardEventSummaryEvCatHeader"));
            columns.Add(CreateEventSummaryField("IPAddress", 10, "DashboardEventSummaryIPHeader"));
            columns.Add(CreateEventSummaryField("Name", 15, "DashboardEventSummaryMachineNameHeader"));
            columns.Add(CreateEventSummaryField("EventDescription", 50, "DashboardEventSummaryEvDescHeader"));
        }

        /// <summary>
        /// The grid finds its rows through the ID eventSummaryDataSource, so renaming either
        /// control breaks the link; sorting uses each column's SortExpression.
        /// </summary>
        private GridView __BuildControleventSummaryGrid()
        {
            GridView grid = new GridView();
            eventSummaryGrid = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "eventSummaryGrid";
            grid.AutoGenerateColumns = false;
            grid.AllowSorting = true;
            grid.CssClass = "table";
            grid.AllowPaging = true;
            grid.PageSize = 10;
            grid.DataSourceID = "eventSummaryDataSource";
            // Each row keeps these three values in DataKeys, so all three must be columns returned
            // by the select or binding fails.
            grid.DataKeyNames = new string[] { "Site_ID", "EventRecord_ID", "ResourceType" };
            BuildEventSummaryColumns(grid.Columns);
            // These classes match the ones eventSummaryGrid_RowDataBound sets on data rows, and
            // its mouse-out handler restores them after a hover highlight.
            grid.RowStyle.CssClass = "evenDashboardTable";
            grid.AlternatingRowStyle.CssClass = "oddDashboardTable";
            grid.RowDataBound += eventSummaryGrid_RowDataBound;
            return grid;
        }

        /// <summary>
        /// Builds the event summary panel: header markup, close button, category label and filter,
        /// then the grid, all rendered in the order they are added.
        /// </summary>
        private Panel __BuildControleventSummaryPanel()
        {
            Panel panel = new Panel();
            eventSummaryPanel = panel;
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "eventSummaryPanel";
            panel.ScrollBars = ScrollBars.Auto;
            panel.Width = Unit.Percentage(99);
            panel.Attributes["style"] = "margin-left:3px;padding:5px;";
            // An invisible panel renders none of its children, so the header, filter and grid
            // appear only once code sets Visible to true.
            panel.Visible = false;
            panel.CssClass = "dashboardTableHeader";

            IParserAccessor parser = panel;
            // The resource literal and the header literal open table markup that the next literal
            // closes with strong, td, tr, thead and table end tags, so the HTML balances only if
            // these three stay together and in this order.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(5142, 465, true));
            parser.AddParsedSubObject(__BuildControleventSummaryPanelHeaderLiteral());
            parser.AddParsedSubObject(new LiteralControl("</strong>\r\n                                </td></tr></thead>\r\n                            </table>\r\n                            "));
            parser.AddParsedSubObject(__BuildControleventSummaryPanelCloseBtn());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        </div>\r\n                        "));
            parser.AddParsedSubObject(BuildEventCategoryLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        &nbsp;\r\n                        "));
            parser.AddParsedSubObject(__BuildControleventSummaryEvCatFilterDDL());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        <br /><br />\r\n                        "));
            parser.AddParsedSubObject(__BuildControleventSummaryGrid());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            return panel;
        }

        /// <summary>
        /// Template body for eventSummaryUpdatePanel; each instantiation builds a new event summary
        /// panel and points the page fields at the new controls.
        /// </summary>
        private void BuildEventSummaryContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(__BuildControleventSummaryPanel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
        }

        /// <summary>
        /// In Conditional mode an async postback redraws this panel only when it comes from a
        /// control inside it, from one of its triggers or from an explicit Update call, so the
        /// close button and the filter, both inside it, redraw it.
        /// </summary>
        private UpdatePanel __BuildControleventSummaryUpdatePanel()
        {
            UpdatePanel updatePanel = new UpdatePanel();
            eventSummaryUpdatePanel = updatePanel;
            updatePanel.TemplateControl = this;
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildEventSummaryContent));
            updatePanel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            updatePanel.ID = "eventSummaryUpdatePanel";
            return updatePanel;
        }

        /// <summary>
        /// The select runs the stored procedure with one parameter, SQLWhere, which has no
        /// DefaultValue; SqlDataSource cancels a select while any parameter is null by default, so
        /// the grid shows no rows until a value is supplied before binding.
        /// </summary>
        private SqlDataSource __BuildControleventSummaryDataSource()
        {
            SqlDataSource dataSource = new SqlDataSource();
            eventSummaryDataSource = dataSource;
            dataSource.TemplateControl = this;
            dataSource.ID = "eventSummaryDataSource";
            dataSource.SelectCommand = "sp_event_summary_info_get_all";
            dataSource.SelectCommandType = SqlDataSourceCommandType.StoredProcedure;
            dataSource.SelectParameters.Add(new Parameter { Name = "SQLWhere" });
            dataSource.ConnectionString = ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString");
            return dataSource;
        }

        #endregion

        #region Hidden values

        /// <summary>
        /// Creates a hidden field owned by this page with the given ID; callers store it in the
        /// matching page field themselves.
        /// </summary>
        private HiddenField CreateHiddenField(string id)
        {
            HiddenField hiddenField = new HiddenField();
            hiddenField.TemplateControl = this;
            hiddenField.ID = id;
            return hiddenField;
        }

        /// <summary>
        /// The timer ticks every 30000 ms, that is every 30 seconds, and each tick posts back and
        /// raises its Tick event.
        /// </summary>
        private System.Web.UI.Timer __BuildControlrefreshTimer()
        {
            System.Web.UI.Timer timer = new System.Web.UI.Timer();
            refreshTimer = timer;
            timer.TemplateControl = this;
            timer.ID = "refreshTimer";
            timer.Interval = 30000;
            return timer;
        }

        /// <summary>
        /// Adds seven hidden fields and then the refresh timer; each field is assigned to its page
        /// field before being added, so page code can read and set its Value.
        /// </summary>
        private void BuildHiddenValuesContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            managedSystemId = CreateHiddenField("managedSystemId");
            parser.AddParsedSubObject(managedSystemId);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            summarySiteId = CreateHiddenField("summarySiteId");
            parser.AddParsedSubObject(summarySiteId);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            summaryHealthFilter = CreateHiddenField("summaryHealthFilter");
            parser.AddParsedSubObject(summaryHealthFilter);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            groupByFilter = CreateHiddenField("groupByFilter");
            parser.AddParsedSubObject(groupByFilter);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            FilterByGroupFilter = CreateHiddenField("FilterByGroupFilter");
            parser.AddParsedSubObject(FilterByGroupFilter);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            sortByFilter = CreateHiddenField("sortByFilter");
            parser.AddParsedSubObject(sortByFilter);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            summaryEvCatFilter = CreateHiddenField("summaryEvCatFilter");
            parser.AddParsedSubObject(summaryEvCatFilter);
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(__BuildControlrefreshTimer());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
        }

        /// <summary>
        /// The panel starts invisible, and an invisible panel renders none of its children, so
        /// neither the hidden fields nor the timer reach the browser until code makes it visible.
        /// </summary>
        private UpdatePanel __BuildControlhiddenValuesUpdatePanel()
        {
            UpdatePanel updatePanel = new UpdatePanel();
            hiddenValuesUpdatePanel = updatePanel;
            updatePanel.TemplateControl = this;
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildHiddenValuesContent));
            updatePanel.ID = "hiddenValuesUpdatePanel";
            updatePanel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            updatePanel.Visible = false;
            return updatePanel;
        }

        #endregion

        #region Transactions

        /// <summary>
        /// The column shows the Transaction field but sorts by DT, the row key, so clicking its
        /// header orders rows by DT and not by the text shown; it is the only column, so it takes
        /// the full width.
        /// </summary>
        private BoundField BuildTransactionField()
        {
            BoundField field = new BoundField();
            field.DataField = "Transaction";
            field.HeaderStyle.HorizontalAlign = HorizontalAlign.Left;
            field.SortExpression = "DT";
            field.ItemStyle.Width = Unit.Percentage(100);
            field.HeaderText = GetDashboardText("DashboardTransDetailsHeader");
            return field;
        }

        /// <summary>
        /// A single-column grid with paging and sorting, ten rows per page, bound by ID to
        /// transactionDataSource; DT is kept in DataKeys for each row.
        /// </summary>
        private GridView __BuildControltransactionsGrid()
        {
            GridView grid = new GridView();
            transactionsGrid = grid;
            grid.TemplateControl = this;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "transactionsGrid";
            grid.AutoGenerateColumns = false;
            grid.AllowSorting = true;
            grid.CssClass = "table";
            grid.AllowPaging = true;
            grid.PageSize = 10;
            grid.DataSourceID = "transactionDataSource";
            grid.DataKeyNames = new string[] { "DT" };
            grid.Columns.Add(BuildTransactionField());
            grid.RowStyle.CssClass = "evenDashboardTable";
            grid.AlternatingRowStyle.CssClass = "oddDashboardTable";
            grid.RowDataBound += transactionsGrid_RowDataBound;
            return grid;
        }

        /// <summary>
        /// Template body for transactionsUpdatePanel; each instantiation creates a new grid and
        /// reassigns the transactionsGrid field.
        /// </summary>
        private void BuildTransactionsContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                        "));
            parser.AddParsedSubObject(__BuildControltransactionsGrid());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
        }

        /// <summary>
        /// Conditional mode limits redraws to async postbacks from its own grid, such as paging and
        /// sorting, or to an explicit Update call.
        /// </summary>
        private UpdatePanel __BuildControltransactionsUpdatePanel()
        {
            UpdatePanel updatePanel = new UpdatePanel();
            transactionsUpdatePanel = updatePanel;
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(BuildTransactionsContent));
            updatePanel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            updatePanel.ID = "transactionsUpdatePanel";
            return updatePanel;
        }

        /// <summary>
        /// GroupingText renders the panel as a fieldset whose legend is the localized transactions
        /// title.
        /// </summary>
        private Panel __BuildControltransactionsPanel()
        {
            Panel panel = new Panel();
            transactionsPanel = panel;
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "transactionsPanel";
            panel.CssClass = "dashboardTableHeader";
            panel.Width = Unit.Percentage(99);
            panel.Attributes["style"] = "margin-left: 3px;padding:5px;";

            IParserAccessor parser = panel;
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
            parser.AddParsedSubObject(__BuildControltransactionsUpdatePanel());
            parser.AddParsedSubObject(new LiteralControl("\r\n            "));
            panel.GroupingText = GetDashboardText("DashboardTxTitle");
            return panel;
        }

        /// <summary>
        /// Calls the stored procedure with userPk and lastlogin; neither parameter has a default,
        /// so both must be non-null before binding or the select is cancelled.
        /// </summary>
        private SqlDataSource __BuildControltransactionDataSource()
        {
            SqlDataSource dataSource = new SqlDataSource();
            transactionDataSource = dataSource;
            dataSource.TemplateControl = this;
            dataSource.ID = "transactionDataSource";
            dataSource.SelectCommand = "usp_FetchRecentTx";
            dataSource.SelectCommandType = SqlDataSourceCommandType.StoredProcedure;
            dataSource.SelectParameters.Add(new Parameter { Name = "userPk" });
            dataSource.SelectParameters.Add(new Parameter { Name = "lastlogin" });
            dataSource.ConnectionString = ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString");
            return dataSource;
        }

        #endregion
    }
}
