/*
 * Builds the dashboard's system summary section as a tree of controls. An outer conditional
 * UpdatePanel holds a Panel that starts hidden. Inside it are a header, a close button, an inner
 * conditional UpdatePanel with the filter bar, and a sortable, paged GridView. The grid binds
 * through its DataSourceID to a SqlDataSource that calls a stored procedure with six named
 * parameters. Visible text comes from the SMResources global resources through one helper, so
 * headings and health names follow the current culture. The health filter and the show-all check
 * box post back at once and raise handlers on the page.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Compilation;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace ASP
{
    public partial class default_aspx : _Default, IHttpHandler
    {
        /// <summary>
        /// Looks up a key in the SMResources global resources and converts the result with the
        /// current culture. If the lookup yields null, Convert.ToString returns an empty string,
        /// not null.
        /// </summary>
        private string SummaryResourceText(string key)
        {
            return Convert.ToString(GetGlobalResourceObject("SMResources", key), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Creates one health filter option: Value is the code that is posted back, and Text is the
        /// localized label.
        /// </summary>
        private ListItem BuildHealthItem(string value, string resourceKey)
        {
            return new ListItem { Value = value, Text = SummaryResourceText(resourceKey) };
        }

        /// <summary>
        /// Fills the health list in display order: three items built elsewhere first, then six
        /// localized states. Each Value is a string code paired here with its resource key, for
        /// example "6" with HealthNormalText and "15" with HealthUnreachableText.
        /// </summary>
        private void BuildHealthFilterItems(ListItemCollection items)
        {
            items.Add(__BuildControl__control104());
            items.Add(__BuildControl__control105());
            items.Add(__BuildControl__control106());
            items.Add(BuildHealthItem("6", "HealthNormalText"));
            items.Add(BuildHealthItem("3", "HealthUnknownText"));
            items.Add(BuildHealthItem("1", "HealthAgentStoppedText"));
            items.Add(BuildHealthItem("15", "HealthUnreachableText"));
            items.Add(BuildHealthItem("0", "HealthShutdownText"));
            items.Add(BuildHealthItem("2", "HealthSuspendedText"));
        }

        /// <summary>
        /// Stores the new drop-down in the summaryFilterByHealthDDL field before configuring it, so
        /// page code can read the selection from that field.
        /// </summary>
        private DropDownList __BuildControlsummaryFilterByHealthDDL()
        {
            DropDownList list = new DropDownList();
            summaryFilterByHealthDDL = list;
            list.TemplateControl = this;
            // The skin is applied before the ID, width and items are set, so those later
            // assignments override matching skin values.
            list.ApplyStyleSheetSkin(this);
            list.ID = "summaryFilterByHealthDDL";
            // Each change of selection posts back immediately and raises
            // summaryFilterByHealthDDL_SelectedIndexChanged.
            list.AutoPostBack = true;
            list.Width = Unit.Pixel(200);
            BuildHealthFilterItems(list.Items);
            list.SelectedIndexChanged += summaryFilterByHealthDDL_SelectedIndexChanged;
            return list;
        }

        /// <summary>
        /// Creates the show-all-systems check box, stores it in chbxShowAllSystems, and starts it
        /// checked. Toggling it posts back at once and raises chbxShowAllSystems_CheckedChanged.
        /// </summary>
        private CheckBox __BuildControlchbxShowAllSystems()
        {
            CheckBox checkBox = new CheckBox();
            chbxShowAllSystems = checkBox;
            checkBox.TemplateControl = this;
            checkBox.ApplyStyleSheetSkin(this);
            checkBox.ID = "chbxShowAllSystems";
            checkBox.AutoPostBack = true;
            checkBox.Checked = true;
            checkBox.CheckedChanged += chbxShowAllSystems_CheckedChanged;
            return checkBox;
        }

        private Label BuildShowAllSystemsLabel()
        {
            Label label = new Label();
            label.TemplateControl = this;
            label.ApplyStyleSheetSkin(this);
            // AssociatedControlID makes this Label render as an HTML label tied to the check box,
            // so clicking the text toggles it. The ID must match the one set in
            // __BuildControlchbxShowAllSystems.
            label.AssociatedControlID = "chbxShowAllSystems";
            label.Text = SummaryResourceText("DashboardShowSystemsInSite");
            return label;
        }

        /// <summary>
        /// Template callback for the inner UpdatePanel that lays out a two-row table. Markup
        /// literals and controls alternate, so the call order is the cell order on the page. The
        /// first row holds Label1, summaryGroupByDDL, LblGroupFilter, summaryFilterGroupDDL and
        /// summarySystemsPerPage. The second row holds Label2, summarySortByDDL, Label3, the health
        /// filter, and the check box with its caption.
        /// </summary>
        private void BuildSummaryFilterBar(Control container)
        {
            // Children are added through IParserAccessor, the same route the page parser uses for
            // parsed content.
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                            <table class=\"table\">\r\n                            <tr>\r\n                            <td style=\"padding-right:10px\">\r\n                                "));
            parser.AddParsedSubObject(__BuildControlLabel1());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                            <td style=\"padding-right:15px\">\r\n                                "));
            parser.AddParsedSubObject(__BuildControlsummaryGroupByDDL());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                            <td style=\"padding-right:10px\">\r\n                                "));
            parser.AddParsedSubObject(__BuildControlLblGroupFilter());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                            <td style=\"padding-right:15px\">\r\n                                "));
            parser.AddParsedSubObject(__BuildControlsummaryFilterGroupDDL());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            parser.AddParsedSubObject(__BuildControl__control95());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(__BuildControlsummarySystemsPerPage());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                            </tr>\r\n                            <tr>\r\n                            <td style=\"padding-right:10px\">\r\n                                "));
            parser.AddParsedSubObject(__BuildControlLabel2());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                            <td style=\"padding-right:15px\">\r\n                                "));
            parser.AddParsedSubObject(__BuildControlsummarySortByDDL());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                            <td style=\"padding-right:10px\">\r\n                                "));
            parser.AddParsedSubObject(__BuildControlLabel3());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                            <td style=\"padding-right:15px\">\r\n                                "));
            parser.AddParsedSubObject(__BuildControlsummaryFilterByHealthDDL());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                            <td>\r\n                                "));
            parser.AddParsedSubObject(__BuildControlchbxShowAllSystems());
            parser.AddParsedSubObject(new LiteralControl("\r\n                                "));
            parser.AddParsedSubObject(BuildShowAllSystemsLabel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                            </td>\r\n                            </tr>\r\n                            </table>\r\n                        "));
        }

        /// <summary>
        /// Creates the inner UpdatePanel around the filter bar; BuildSummaryFilterBar runs only
        /// when the template is instantiated. Conditional mode refreshes it on partial postbacks
        /// only in three cases: one of its own controls triggers it, Update is called, or an
        /// enclosing panel refreshes.
        /// </summary>
        private UpdatePanel __BuildControlsummaryDDLPanel()
        {
            UpdatePanel panel = new UpdatePanel();
            summaryDDLPanel = panel;
            panel.ContentTemplate = new CompiledTemplateBuilder(BuildSummaryFilterBar);
            panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            panel.ID = "summaryDDLPanel";
            return panel;
        }

        /// <summary>
        /// Creates a text column. sortExpression may differ from dataField, as with IPAddress,
        /// which sorts by numericIp. Width is a percentage of the grid.
        /// </summary>
        private BoundField BuildSummaryField(string dataField, string sortExpression, double widthPercent, string headerKey)
        {
            BoundField field = new BoundField();
            field.DataField = dataField;
            field.SortExpression = sortExpression;
            field.ItemStyle.Width = Unit.Percentage(widthPercent);
            field.HeaderText = SummaryResourceText(headerKey);
            return field;
        }

        /// <summary>
        /// Creates a health column headed by an icon instead of text. It sorts by its own data
        /// field and takes 4 percent of the width.
        /// </summary>
        private BoundField BuildHealthField(string dataField, string headerImageUrl)
        {
            BoundField field = new BoundField();
            field.DataField = dataField;
            field.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
            field.HeaderImageUrl = headerImageUrl;
            field.SortExpression = dataField;
            field.ItemStyle.Width = Unit.Percentage(4);
            field.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            return field;
        }

        private DataBoundLiteralControl BuildLocationLiteral()
        {
            // Holds two static strings and one data-bound string, rendered as static 0, bound 0,
            // then static 1. The location value therefore sits between the two whitespace strings
            // set below.
            DataBoundLiteralControl literal = new DataBoundLiteralControl(2, 1);
            literal.TemplateControl = this;
            literal.SetStaticString(0, "\r\n                                        ");
            literal.SetStaticString(1, "\r\n                                    ");
            // DataBinding fires when the grid row that contains this literal binds, so Eval in
            // BindLocationLiteral sees that row's data item.
            literal.DataBinding += BindLocationLiteral;
            return literal;
        }

        /// <summary>
        /// DataBinding handler. sender is the literal being bound, and the cast assumes the handler
        /// is attached only to a DataBoundLiteralControl.
        /// </summary>
        public void BindLocationLiteral(object sender, EventArgs e)
        {
            DataBoundLiteralControl literal = (DataBoundLiteralControl)sender;
            // A blank Location is turned into display text before output. A null or database-null
            // value becomes an empty string, so the translator treats it as blank.
            literal.SetDataBoundString(0, Convert.ToString(SMSite.translateBlankLocationText(Convert.ToString(Eval("Location"), CultureInfo.CurrentCulture)), CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Template callback run for each grid row, so every row gets its own literal.
        /// </summary>
        private void BuildLocationTemplate(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(BuildLocationLiteral());
        }

        /// <summary>
        /// Location goes through a template so that a blank value can be replaced with display text
        /// before it is shown. It sets no width.
        /// </summary>
        private TemplateField BuildLocationField()
        {
            TemplateField field = new TemplateField();
            // The null extract method means the template displays values but never reads them back
            // out of the row.
            field.ItemTemplate = new CompiledBindableTemplateBuilder(BuildLocationTemplate, null);
            field.SortExpression = "Location";
            field.HeaderText = SummaryResourceText("DashboardSummaryLocationHeading");
            return field;
        }

        /// <summary>
        /// Defines only the header and layout for the remote console column. With no
        /// SortExpression, its header does not render as a sort link.
        /// </summary>
        private TemplateField BuildRemoteConsoleField()
        {
            TemplateField field = new TemplateField();
            field.HeaderStyle.HorizontalAlign = HorizontalAlign.Center;
            field.ItemStyle.Width = Unit.Percentage(16);
            field.ItemStyle.HorizontalAlign = HorizontalAlign.Center;
            field.HeaderText = SummaryResourceText("Features_RemoteConsole_Text");
            return field;
        }

        /// <summary>
        /// Column order here is the display order. The explicit widths add up to 100 percent: 20 +
        /// 10 + 17 + 17 + 16 for the text and console columns, plus 5 × 4 for the health icons.
        /// Location has no width of its own.
        /// </summary>
        private void BuildSummaryColumns(DataControlFieldCollection columns)
        {
            columns.Add(BuildSummaryField("Name", "Name", 20, "DashboardSummaryHostNameHeading"));
            columns.Add(BuildSummaryField("IPAddress", "numericIp", 10, "DashboardSummaryIPHeading"));
            columns.Add(BuildSummaryField("SysFunction", "SysFunction", 17, "DashboardSummaryFunctionHeading"));
            columns.Add(BuildLocationField());
            columns.Add(BuildSummaryField("OperatingSystem", "OperatingSystem", 17, "DashboardSummaryOSHeading"));
            columns.Add(BuildRemoteConsoleField());
            columns.Add(BuildHealthField("SystemHealth", "images/icons/system.gif"));
            columns.Add(BuildHealthField("HardwareHealth", "images/icons/hardware.gif"));
            columns.Add(BuildHealthField("NetworkHealth", "images/icons/network.gif"));
            columns.Add(BuildHealthField("StorageHealth", "images/icons/storage.gif"));
            columns.Add(BuildHealthField("SoftwareHealth", "images/icons/software.gif"));
        }

        /// <summary>
        /// Creates summaryGrid with columns defined here rather than generated. Sorting and paging
        /// go through the data source named by DataSourceID, 10 rows per page.
        /// </summary>
        private GridView __BuildControlsummaryGrid()
        {
            GridView grid = new GridView();
            summaryGrid = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "summaryGrid";
            grid.AutoGenerateColumns = false;
            grid.AllowSorting = true;
            grid.CssClass = "table";
            grid.AllowPaging = true;
            grid.PageSize = 10;
            grid.EnableViewState = true;
            grid.DataSourceID = "summaryDataSource";
            // With view state on, these four values per row survive postback, so handlers can read
            // them through DataKeys.
            grid.DataKeyNames = new string[] { "ManagedSystem_ID", "SysFunction", "Location", "OperatingSystem" };
            BuildSummaryColumns(grid.Columns);
            grid.RowStyle.CssClass = "evenDashboardTable";
            grid.AlternatingRowStyle.CssClass = "oddDashboardTable";
            // RowDataBound is raised after the row's own DataBind, so the Location literal is
            // already bound when the handler runs.
            grid.RowDataBound += summaryGrid_RowDataBound;
            return grid;
        }

        /// <summary>
        /// Creates the container for the whole summary section and stores it in summaryPanel. It
        /// starts hidden, so nothing inside renders until page code sets Visible to true.
        /// </summary>
        private Panel __BuildControlsummaryPanel()
        {
            Panel panel = new Panel();
            summaryPanel = panel;
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "summaryPanel";
            panel.ScrollBars = ScrollBars.Auto;
            panel.Width = Unit.Percentage(99);
            panel.Attributes["style"] = "margin-left: 3px;padding:5px;";
            panel.Visible = false;
            panel.CssClass = "dashboardTableHeader";
            IParserAccessor parser = panel;
            // The opening markup comes from the page's embedded string resource. The literals that
            // follow close a strong element, a table and a div that come before them.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(4677, 465, true));
            parser.AddParsedSubObject(__BuildControlsummaryPanelHeaderLiteral());
            parser.AddParsedSubObject(new LiteralControl("</strong>\r\n                                </td></tr></thead>\r\n                            </table>\r\n                            "));
            parser.AddParsedSubObject(__BuildControlsummaryPanelCloseBtn());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        </div>\r\n                        "));
            parser.AddParsedSubObject(__BuildControlsummaryDDLPanel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                        <br /><br />\r\n                        "));
            parser.AddParsedSubObject(__BuildControlsummaryGrid());
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            return panel;
        }

        /// <summary>
        /// Content template of the outer UpdatePanel, holding only summaryPanel and whitespace.
        /// </summary>
        private void BuildSummaryUpdatePanelContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl("\r\n                    "));
            parser.AddParsedSubObject(__BuildControlsummaryPanel());
            parser.AddParsedSubObject(new LiteralControl("\r\n                "));
        }

        /// <summary>
        /// Creates the outer UpdatePanel. In Conditional mode it refreshes only when triggered by
        /// its children or an explicit Update call, and when it refreshes, the nested filter-bar
        /// panel refreshes too.
        /// </summary>
        private UpdatePanel __BuildControlsummaryUpdatePanel()
        {
            UpdatePanel panel = new UpdatePanel();
            summaryUpdatePanel = panel;
            panel.TemplateControl = this;
            panel.ContentTemplate = new CompiledTemplateBuilder(BuildSummaryUpdatePanelContent);
            panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            panel.ID = "summaryUpdatePanel";
            return panel;
        }

        /// <summary>
        /// Declares six stored-procedure parameters by name, with no default values set here. The
        /// first four keep ConvertEmptyStringToNull at its default of true, so an empty string is
        /// sent as null; the last two send empty strings as they are.
        /// </summary>
        private void BuildSummaryParameters(ParameterCollection parameters)
        {
            parameters.Add(new Parameter { Name = "siteId" });
            parameters.Add(new Parameter { Name = "healthFilter" });
            parameters.Add(new Parameter { Name = "groupBy" });
            parameters.Add(new Parameter { Name = "sortBy" });
            parameters.Add(new Parameter { Name = "groupNameFilter", ConvertEmptyStringToNull = false });
            parameters.Add(new Parameter { Name = "managedSystemId", ConvertEmptyStringToNull = false });
        }

        /// <summary>
        /// Creates the data source behind summaryGrid; the grid finds it by the matching ID
        /// summaryDataSource.
        /// </summary>
        private SqlDataSource __BuildControlsummaryDataSource()
        {
            SqlDataSource dataSource = new SqlDataSource();
            summaryDataSource = dataSource;
            dataSource.TemplateControl = this;
            dataSource.ID = "summaryDataSource";
            dataSource.SelectCommand = "sp_getDashboardSummaryInfo";
            dataSource.SelectCommandType = SqlDataSourceCommandType.StoredProcedure;
            BuildSummaryParameters(dataSource.SelectParameters);
            // Resolves the connection string from the named configuration entry while this control
            // is being built.
            dataSource.ConnectionString = ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString");
            return dataSource;
        }

        /// <summary>
        /// Creates the event-summary heading literal, stores it in eventSummaryPanelHeaderLiteral,
        /// and fills it with the localized recent-events text.
        /// </summary>
        private Literal __BuildControleventSummaryPanelHeaderLiteral()
        {
            Literal literal = new Literal();
            eventSummaryPanelHeaderLiteral = literal;
            literal.ID = "eventSummaryPanelHeaderLiteral";
            literal.Text = SummaryResourceText("DashboardEventSummaryRecentEvents");
            return literal;
        }
    }
}
