/*
 * Builds the page's control tree in code for the compliance-templates tab (grid, add/edit popup,
 * criteria form) and for the compliance dashboard section (site list, template picker, buttons,
 * running-dashboards grid). Each __BuildControl method creates one control, stores it in the page
 * field that handlers use, applies the skin, sets its ID and properties, wires events and returns
 * it. Container builders add children through IParserAccessor.AddParsedSubObject, and the order of
 * those calls is the order in which the controls render. Whitespace literals and markup literals
 * sit between the controls. UpdatePanel, TabPanel and TemplateField contents are supplied as
 * CompiledTemplateBuilder delegates, which build their children only when the template is
 * instantiated.
 */
using System;
using System.Globalization;
using System.Web.Compilation;
using System.Web.UI;
using System.Web.UI.WebControls;
using AjaxControlToolkit;

namespace ASP
{
    public partial class administration_aspx : global::Administration, System.Web.IHttpHandler
    {
        /// <summary>
        /// Produces the whitespace literal placed between controls: a CRLF followed by the given
        /// number of spaces. For example, MarkupIndent(4) yields "\r\n" plus four spaces.
        /// </summary>
        private static string MarkupIndent(int spaces)
        {
            return "\r\n" + new string(' ', spaces);
        }

        /// <summary>
        /// Builds the add/edit compliance-template popup panel, laid out as a table with one row
        /// for each criterion: disk space, CPU, memory, location, function and OS. The panel is
        /// followed by the query section and the Apply/Cancel/Remove buttons. The handlers in the
        /// code-behind read and write these controls by field name.
        /// </summary>
        private Panel __BuildControlAddEditTemplate()
        {
            Panel panel = new Panel();
            // The field is assigned before any child is built, so it refers to this same instance
            // that ends up in the tree.
            AddEditTemplate = panel;
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "AddEditTemplate";
            panel.CssClass = "modalPopup";
            // Starts hidden in the browser, so the panel only appears when the popup shows it and
            // not inline in the page.
            panel.Attributes["Style"] = "display: none";
            panel.Height = Unit.Pixel(640);
            // Pressing Enter inside the panel triggers btnTemplateApply, which runs the same
            // save/remove path as clicking Apply.
            panel.DefaultButton = "btnTemplateApply";

            // Markup fragments reused between controls. nameCell closes a cell and opens an
            // indented one. cell closes a cell and opens the next one in the same row. row closes
            // the cell and the row, then opens a new row and its first cell. tableEnd closes the
            // last cell, the row and the table, and adds a line break before the buttons.
            string nameCell = MarkupIndent(40) + "</td>" + MarkupIndent(40) + "<td style=\"margin-left: 40px\">" + MarkupIndent(44);
            string cell = MarkupIndent(40) + "</td>" + MarkupIndent(40) + "<td>" + MarkupIndent(44);
            string row = MarkupIndent(40) + "</td>" + MarkupIndent(36) + "</tr>" + MarkupIndent(36) + "<tr>" + MarkupIndent(40) + "<td>" + MarkupIndent(44);
            string tableEnd = MarkupIndent(40) + "</td>" + MarkupIndent(36) + "</tr>" + MarkupIndent(32) + "</table>" + MarkupIndent(32) + "<br />" + MarkupIndent(32);

            // The Panel is used through IParserAccessor so that children are added the same way
            // declarative markup adds them. Reordering these calls reorders the rendered form.
            IParserAccessor parser = panel;
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(32)));
            // The remove-confirmation update panel and the popup error label come first, above the
            // form table. btnTemplateRemove_Click and btnTemplateCancel_Click show and hide the
            // confirmation panel.
            parser.AddParsedSubObject(__BuildControlUpdatePanelConfirmRemoveTemplate());
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(32)));
            parser.AddParsedSubObject(__BuildControllblTemplatePopupError());
            // The resource-based literal supplies the markup that sits between the error label and
            // the name row.
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(39223, 346, true));
            parser.AddParsedSubObject(__BuildControlLabel5());
            parser.AddParsedSubObject(new LiteralControl(nameCell));
            parser.AddParsedSubObject(__BuildControltxtTemplateName());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(39569, 369, true));

            // Disk-space row: include checkbox, caption, threshold textbox and unit suffix.
            // CreateUpdateTemplate saves the checkbox state and the textbox text. The CPU and
            // memory rows below follow the same four-cell pattern.
            parser.AddParsedSubObject(__BuildControlcbTemplateDiskSpace());
            parser.AddParsedSubObject(new LiteralControl(cell));
            parser.AddParsedSubObject(__BuildControlLabel6());
            parser.AddParsedSubObject(new LiteralControl(cell));
            parser.AddParsedSubObject(__BuildControltxtTemplateDiskSpace());
            parser.AddParsedSubObject(new LiteralControl(cell));
            parser.AddParsedSubObject(__BuildControlDiskSpaceSuffix());
            parser.AddParsedSubObject(new LiteralControl(row));

            parser.AddParsedSubObject(__BuildControlcbTemplateCpu());
            parser.AddParsedSubObject(new LiteralControl(cell));
            parser.AddParsedSubObject(__BuildControlLabel7());
            parser.AddParsedSubObject(new LiteralControl(cell));
            parser.AddParsedSubObject(__BuildControltxtTemplateCpu());
            parser.AddParsedSubObject(new LiteralControl(cell));
            parser.AddParsedSubObject(__BuildControlCpuSuffix());
            parser.AddParsedSubObject(new LiteralControl(row));

            parser.AddParsedSubObject(__BuildControlcbTemplateMemory());
            parser.AddParsedSubObject(new LiteralControl(cell));
            parser.AddParsedSubObject(__BuildControlLabel8());
            parser.AddParsedSubObject(new LiteralControl(cell));
            parser.AddParsedSubObject(__BuildControltxtTemplateMemory());
            parser.AddParsedSubObject(new LiteralControl(cell));
            parser.AddParsedSubObject(__BuildControlMemorySuffix());
            parser.AddParsedSubObject(new LiteralControl(row));

            // Location row: include checkbox, then an "is" radio with a dropdown, then a
            // "contains" radio with a free-text box. rdoBtns_CheckedChanged enables whichever
            // input matches the chosen radio, and CreateUpdateTemplate reads the dropdown or the
            // textbox accordingly. The function and OS rows repeat this layout.
            parser.AddParsedSubObject(__BuildControlcbTemplateLocation());
            parser.AddParsedSubObject(new LiteralControl(cell));
            parser.AddParsedSubObject(__BuildControlrdoLocIs());
            parser.AddParsedSubObject(new LiteralControl(cell));
            parser.AddParsedSubObject(__BuildControlddlTemplateLocation());
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(44)));
            // The dropdown's options come from this data source, which is placed right after it in
            // the same cell.
            parser.AddParsedSubObject(__BuildControlSqlDS_TemplateLocations());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(39938, 514, true));
            parser.AddParsedSubObject(__BuildControlrdoLocContains());
            parser.AddParsedSubObject(new LiteralControl(cell));
            parser.AddParsedSubObject(__BuildControltxtTemplateLocation());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(40452, 369, true));

            parser.AddParsedSubObject(__BuildControlcbTemplateFunction());
            parser.AddParsedSubObject(new LiteralControl(cell));
            parser.AddParsedSubObject(__BuildControlrdoFuncIs());
            parser.AddParsedSubObject(new LiteralControl(cell));
            parser.AddParsedSubObject(__BuildControlddlTemplateFunction());
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(44)));
            parser.AddParsedSubObject(__BuildControlSqlDS_TemplateFunctions());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(40821, 514, true));
            parser.AddParsedSubObject(__BuildControlrdoFuncContains());
            parser.AddParsedSubObject(new LiteralControl(cell));
            parser.AddParsedSubObject(__BuildControltxtTemplateFunction());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(41335, 369, true));

            parser.AddParsedSubObject(__BuildControlcbTemplateOS());
            parser.AddParsedSubObject(new LiteralControl(cell));
            parser.AddParsedSubObject(__BuildControlrdoOSIs());
            parser.AddParsedSubObject(new LiteralControl(cell));
            parser.AddParsedSubObject(__BuildControlddlTemplateOS());
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(44)));
            parser.AddParsedSubObject(__BuildControlSqlDS_TemplateOS());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(41704, 514, true));
            parser.AddParsedSubObject(__BuildControlrdoOSContains());
            parser.AddParsedSubObject(new LiteralControl(cell));
            parser.AddParsedSubObject(__BuildControltxtTemplateOS());
            parser.AddParsedSubObject(CreateResourceBasedLiteralControl(42218, 433, true));

            // The query label and the query update panel close the table; they hold the custom
            // where-clause part of the template.
            parser.AddParsedSubObject(__BuildControlQueryLabel());
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(44)));
            parser.AddParsedSubObject(__BuildControlQueryUpdatePanel());
            parser.AddParsedSubObject(new LiteralControl(tableEnd));

            // Apply, Cancel and Remove. btnCreateTemplate_Click and GvTemplates_RowCommand set the
            // text of Apply and decide whether Remove is visible.
            parser.AddParsedSubObject(__BuildControlbtnTemplateApply());
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(32)));
            parser.AddParsedSubObject(__BuildControlbtnTemplateCancel());
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(32)));
            parser.AddParsedSubObject(__BuildControlbtnTemplateRemove());
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(28)));

            // GroupingText is set after the children are added. A Panel with GroupingText renders
            // as a fieldset whose legend is this localized caption.
            panel.GroupingText = Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_Compliance_AddEditComplianceTemplate"), CultureInfo.CurrentCulture);
            return panel;
        }

        /// <summary>
        /// Fills the templates update panel in order: page-size dropdown, create button, hidden
        /// button, the modal popup control, the templates grid and its data source, and finally the
        /// hidden AddEditTemplate panel.
        /// </summary>
        private void __BuildControlTemplatesContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(28)));
            parser.AddParsedSubObject(__BuildControlLabel2());
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(28)));
            parser.AddParsedSubObject(__BuildControlddlGvTemplatesSize());
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(28) + "&nbsp; &nbsp; &nbsp;" + MarkupIndent(28)));
            parser.AddParsedSubObject(__BuildControlbtnCreateTemplate());
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(28)));
            parser.AddParsedSubObject(__BuildControlhdnBtn2());
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(28) + "<br />" + MarkupIndent(28) + "<br />" + MarkupIndent(28)));
            parser.AddParsedSubObject(__BuildControlmodalPopup_AddEditTemplate());
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(28)));
            parser.AddParsedSubObject(__BuildControlGvTemplates());
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(28)));
            parser.AddParsedSubObject(__BuildControlSqlDS_AllComplianceTemplates());
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(28)));
            parser.AddParsedSubObject(__BuildControlAddEditTemplate());
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(24)));
        }

        private UpdatePanel __BuildControlUpdatePanelTemplates()
        {
            UpdatePanel updatePanel = new UpdatePanel();
            UpdatePanelTemplates = updatePanel;
            // The content is built through a delegate, so the controls inside exist only once the
            // UpdatePanel instantiates its template.
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(__BuildControlTemplatesContent);
            // With Conditional mode, this panel re-renders on a partial postback only when one of
            // its triggers fires or Update() is called on it.
            updatePanel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            updatePanel.ID = "UpdatePanelTemplates";
            return updatePanel;
        }

        /// <summary>
        /// A full-width wrapper panel that holds only the templates update panel.
        /// </summary>
        private Panel __BuildControlPanelGvTemplates()
        {
            Panel panel = new Panel();
            PanelGvTemplates = panel;
            panel.TemplateControl = this;
            panel.ApplyStyleSheetSkin(this);
            panel.ID = "PanelGvTemplates";
            panel.CssClass = "dashboardTableHeader";
            panel.Width = Unit.Percentage(99);

            IParserAccessor parser = panel;
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(20)));
            parser.AddParsedSubObject(__BuildControlUpdatePanelTemplates());
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(16)));
            return panel;
        }

        private void __BuildControlComplianceTemplatesTabContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(16)));
            parser.AddParsedSubObject(__BuildControlPanelGvTemplates());
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(12)));
        }

        /// <summary>
        /// The compliance-templates tab. Its header text is a localized resource, and its content
        /// is built lazily from __BuildControlComplianceTemplatesTabContent.
        /// </summary>
        private TabPanel __BuildControlComplianceTemplatesTab()
        {
            TabPanel tab = new TabPanel();
            ((Control)tab).ApplyStyleSheetSkin(this);
            tab.ContentTemplate = new CompiledTemplateBuilder(__BuildControlComplianceTemplatesTabContent);
            tab.HeaderText = Convert.ToString(GetGlobalResourceObject("SMResources", "AdminPageTab_ComplianceTemplates"), CultureInfo.CurrentCulture);
            return tab;
        }

        private Label __BuildControlLabel16()
        {
            Label label = new Label();
            Label16 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label16";
            // Caption text comes from the SMResources global resource file, converted using the
            // current culture; the label beside the template picker works the same way.
            label.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "SiteNameText"), CultureInfo.CurrentCulture);
            return label;
        }

        private Label __BuildControlLabel17()
        {
            Label label = new Label();
            Label17 = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "Label17";
            label.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_CompliReport_ComplianceTemplate"), CultureInfo.CurrentCulture);
            return label;
        }

        /// <summary>
        /// Multi-select list of sites for dashboards and reports. btnGenPdf_Click passes the whole
        /// list box to getDashboardReport, and Page_Load fills it only on first load.
        /// </summary>
        private ListBox __BuildControllbReportSites()
        {
            ListBox listBox = new ListBox();
            lbReportSites = listBox;
            listBox.ApplyStyleSheetSkin(this);
            listBox.ID = "lbReportSites";
            listBox.SelectionMode = ListSelectionMode.Multiple;
            listBox.Width = Unit.Percentage(100);
            return listBox;
        }

        /// <summary>
        /// The template picker binds to SqlDS_AllComplianceTemplates2 by ID. It shows Name and uses
        /// Template_ID as the value, so SelectedValue is a template ID and SelectedItem.Text is its
        /// name; btnGenPdf_Click uses both.
        /// </summary>
        private DropDownList __BuildControlddlReportTemplate()
        {
            DropDownList dropDown = new DropDownList();
            ddlReportTemplate = dropDown;
            dropDown.TemplateControl = this;
            dropDown.ApplyStyleSheetSkin(this);
            dropDown.ID = "ddlReportTemplate";
            dropDown.DataSourceID = "SqlDS_AllComplianceTemplates2";
            dropDown.DataTextField = "Name";
            dropDown.DataValueField = "Template_ID";
            return dropDown;
        }

        private SqlDataSource __BuildControlSqlDS_AllComplianceTemplates2()
        {
            SqlDataSource dataSource = new SqlDataSource();
            SqlDS_AllComplianceTemplates2 = dataSource;
            dataSource.TemplateControl = this;
            dataSource.ID = "SqlDS_AllComplianceTemplates2";
            // Only ID and name are read, in ascending name order, which sets the order of the
            // dropdown items.
            dataSource.SelectCommand = "SELECT [Template_ID], [Name] FROM [ComplianceTemplate] ORDER BY [Name] ASC";
            // Uses the same connection string name that SqlUpdateDriverForAdmin reads from
            // configuration.
            dataSource.ConnectionString = Convert.ToString(ConnectionStringsExpressionBuilder.GetConnectionString("syamdbConnectionString"), CultureInfo.CurrentCulture);
            return dataSource;
        }

        /// <summary>
        /// The dropdown and its data source are built into the same template container, so the
        /// DataSourceID reference is resolved among sibling controls.
        /// </summary>
        private void __BuildControlDDLTemplatesContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(44)));
            parser.AddParsedSubObject(__BuildControlddlReportTemplate());
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(44) + MarkupIndent(44)));
            parser.AddParsedSubObject(__BuildControlSqlDS_AllComplianceTemplates2());
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(40)));
        }

        private UpdatePanel __BuildControlUpdatePanelDDLTemplates()
        {
            UpdatePanel updatePanel = new UpdatePanel();
            UpdatePanelDDLTemplates = updatePanel;
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(__BuildControlDDLTemplatesContent);
            updatePanel.ID = "UpdatePanelDDLTemplates";
            // Conditional mode means refreshing the template list requires an explicit Update() or
            // a trigger.
            updatePanel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            return updatePanel;
        }

        private Button __BuildControlbtnGenDashboard()
        {
            Button button = new Button();
            btnGenDashboard = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnGenDashboard";
            button.CssClass = "btn";
            button.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_CompliReport_BtnGenerateDashboard"), CultureInfo.CurrentCulture);
            // The click runs btnGenDashboard_Click, which checks restrictions, creates the
            // dashboard and re-filters the dashboards grid.
            button.Click += btnGenDashboard_Click;
            return button;
        }

        private Button __BuildControlbtnGenPdf()
        {
            Button button = new Button();
            btnGenPdf = button;
            button.ApplyStyleSheetSkin(this);
            button.ID = "btnGenPdf";
            button.CssClass = "btn";
            // Starts hidden, so it does not render until something sets it visible.
            button.Visible = false;
            button.Text = Convert.ToString(GetGlobalResourceObject("SMResources", "BtnGeneratePDFLabel"), CultureInfo.CurrentCulture);
            return button;
        }

        /// <summary>
        /// Delete link for each dashboard row. CommandName "DeleteDashboard" is what
        /// GvDashboards_RowCommand checks for. The fixed ID "lbtnDelete" is what the confirm
        /// extender in the same item targets.
        /// </summary>
        private LinkButton __BuildControlDeleteDashboardButton()
        {
            LinkButton button = new LinkButton();
            button.TemplateControl = this;
            button.ApplyStyleSheetSkin(this);
            button.ID = "lbtnDelete";
            button.CommandName = "DeleteDashboard";
            button.Text = "Delete";
            button.DataBinding += DeleteDashboardButton_DataBinding;
            return button;
        }

        /// <summary>
        /// Runs when each grid row binds. It copies the row's Name into CommandArgument so that
        /// GvDashboards_RowCommand knows which dashboard to delete by name.
        /// </summary>
        public void DeleteDashboardButton_DataBinding(object sender, EventArgs e)
        {
            LinkButton button = (LinkButton)sender;
            button.CommandArgument = Convert.ToString(Eval("Name"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Attaches a localized browser confirmation to the delete link in the same row item. If
        /// the user cancels the dialog, no postback happens and no RowCommand fires.
        /// </summary>
        private ConfirmButtonExtender __BuildControlDeleteDashboardConfirm()
        {
            ConfirmButtonExtender confirm = new ConfirmButtonExtender();
            ((Control)confirm).TemplateControl = this;
            ((Control)confirm).ApplyStyleSheetSkin(this);
            ((ExtenderControl)confirm).TargetControlID = "lbtnDelete";
            confirm.ConfirmText = Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_CompliReport_ConfirmDeleteDashboard"), CultureInfo.CurrentCulture);
            return confirm;
        }

        /// <summary>
        /// The item template for the first grid column: the delete link followed by its confirm
        /// extender, built once for each data row.
        /// </summary>
        private void __BuildControlDeleteDashboardItem(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(64)));
            parser.AddParsedSubObject(__BuildControlDeleteDashboardButton());
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(64)));
            parser.AddParsedSubObject(__BuildControlDeleteDashboardConfirm());
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(60)));
        }

        /// <summary>
        /// Grid of running dashboards, 10 rows per page, with explicit columns only: delete link,
        /// name and sites. The grid is refreshed through FilterDashboardResults, which is called
        /// from its PreRender handler and after deletes.
        /// </summary>
        private GridView __BuildControlGvDashboards()
        {
            GridView grid = new GridView();
            GvDashboards = grid;
            grid.TemplateControl = this;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "GvDashboards";
            grid.AutoGenerateColumns = false;
            grid.CssClass = "tixTable";
            grid.Width = Unit.Percentage(100);
            grid.AllowPaging = true;
            grid.PageSize = 10;

            // Passing null as the second argument means this template extracts no two-way binding
            // values; the row only reads Name while binding.
            grid.Columns.Add(new TemplateField
            {
                ItemTemplate = new CompiledBindableTemplateBuilder(__BuildControlDeleteDashboardItem, null)
            });
            // Name is the only bound column given a sort expression.
            grid.Columns.Add(new BoundField
            {
                DataField = "Name",
                SortExpression = "Name",
                HeaderStyle = { HorizontalAlign = HorizontalAlign.Left },
                HeaderText = Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_Compliance_TemplateName"), CultureInfo.CurrentCulture)
            });
            grid.Columns.Add(new BoundField
            {
                DataField = "Sites",
                HeaderStyle = { HorizontalAlign = HorizontalAlign.Left },
                HeaderText = Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_CompliReport_SitesInDashboard"), CultureInfo.CurrentCulture)
            });

            grid.SelectedRowStyle.CssClass = "selectedTicketRow";
            grid.RowStyle.CssClass = "evenTixTable";
            grid.AlternatingRowStyle.CssClass = "oddTixTable";
            // Text shown in place of rows when the bound data is empty.
            grid.EmptyDataText = Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_CompliReport_NoDashboardsRunning"), CultureInfo.CurrentCulture);
            // RowCommand handles deletes. PageIndexChanging only records the new page. PreRender
            // re-filters and binds on every render, so paging and deletes show current data.
            grid.RowCommand += GvDashboards_RowCommand;
            grid.PageIndexChanging += GvDashboards_PageIndexChanging;
            grid.PreRender += GvDashboards_PreRender;
            return grid;
        }

        private void GvDashboards_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            // The new page is bound when PreRender re-filters the list.
            ((GridView)sender).PageIndex = e.NewPageIndex;
        }

        private void __BuildControlGvDashboardsContent(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(48)));
            parser.AddParsedSubObject(__BuildControlGvDashboards());
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(44)));
        }

        private UpdatePanel __BuildControlUpdatePanelGvDashboards()
        {
            UpdatePanel updatePanel = new UpdatePanel();
            UpdatePanelGvDashboards = updatePanel;
            updatePanel.ContentTemplate = new CompiledTemplateBuilder(__BuildControlGvDashboardsContent);
            updatePanel.ID = "UpdatePanelGvDashboards";
            updatePanel.UpdateMode = UpdatePanelUpdateMode.Conditional;
            return updatePanel;
        }

        /// <summary>
        /// Grouped box around the dashboards update panel. It has no ID and is not stored in a
        /// field, so code-behind cannot reach it by name.
        /// </summary>
        private Panel __BuildControlDashboardsRunningPanel()
        {
            Panel panel = new Panel();
            panel.ApplyStyleSheetSkin(this);
            panel.Width = Unit.Percentage(100);

            IParserAccessor parser = panel;
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(40)));
            parser.AddParsedSubObject(__BuildControlUpdatePanelGvDashboards());
            parser.AddParsedSubObject(new LiteralControl(MarkupIndent(36)));

            // As with the popup panel, GroupingText renders the localized caption as the fieldset
            // legend.
            panel.GroupingText = Convert.ToString(GetGlobalResourceObject("SMResources", "Admin_CompliReport_DashboardsCurrentlyRunning"), CultureInfo.CurrentCulture);
            return panel;
        }
    }
}
