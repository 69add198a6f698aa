/*
 * Builds the asset management page's exports, custom-field panels, service history and asset
 * filter queries. The CSV and PDF handlers read the hidden fields for widget id, comparison widget
 * id, chart type and date range. They fetch widget data from DashboardAssets over the rows
 * LoadDashboardData returns, turn numeric age states into health-state text, and stream the result
 * as an attachment before ending the response. LoadCustomFields builds custom-field controls into
 * three panels, PopulateCustomFields fills whatever controls those panels hold with saved
 * responses, and SaveCustomFields deletes the stored responses and saves what the controls now
 * hold. The ticket-loading handler turns the checked filter-tree nodes, or the name search box,
 * into SQL clause text plus a parameter for LoadAssets, while UpdateServiceHistory binds one
 * asset's tickets to a grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using AssetManagementDashboard;
using AssetFilter;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.DataVisualization.Charting;
using DataTableExtensions;

public partial class AssetMgmt : System.Web.UI.Page
{
	/// <summary>
	/// Streams the current widget's data as a CSV attachment. A comparison table is written as
	/// fetched, and a single-widget table is first reshaped by ToChartData.
	/// </summary>
	protected void btnExportCSV_Click(object sender, EventArgs e)
	{
		// An empty widget id falls back to "3" so that Enum.Parse below always has a value to
		// parse.
		if (hdnWidgetID.Value == string.Empty) hdnWidgetID.Value = "3";

		DashboardAssets.WidgetID wid = (DashboardAssets.WidgetID)Enum.Parse(typeof(DashboardAssets.WidgetID), hdnWidgetID.Value);
		// Zero means no comparison widget. The checks below treat zero, or an id equal to the
		// primary one, as a plain single-widget export.
		DashboardAssets.WidgetID secondaryWid = 0;
		if (hdnCompareToID.Value != string.Empty)secondaryWid = (DashboardAssets.WidgetID)Enum.Parse(typeof(DashboardAssets.WidgetID), hdnCompareToID.Value);
		string type = hdnChartType.Value;
		string primaryTitle = DashboardAssets.FetchWidgetTitle(wid);
		// The " vs " suffix is left off when the compare id is empty, "0" or the same as the
		// primary id. With primary and compare both set to the same id, the title is just the
		// primary title.
		string secondaryTitle = hdnCompareToID.Value == "" || hdnCompareToID.Value == "0" || hdnCompareToID.Value == hdnWidgetID.Value ? "" : " vs " + DashboardAssets.FetchWidgetTitle((DashboardAssets.WidgetID)Convert.ToInt32(hdnCompareToID.Value));
		string Title = primaryTitle + secondaryTitle;
		string xAxisTitle = DashboardAssets.FetchWidgetXAxisTitle(wid);
		string yAxisTitle = DashboardAssets.FetchWidgetYAxisTitle(wid);
		// Only the last-update widget sets this flag, which is passed on to ToChartData and
		// getSum.
		bool appendCountToAxis = false;
		if (wid == DashboardAssets.WidgetID.FilterAssetsbyLastUpdate_AM)
		{
			appendCountToAxis = true;
		}
		DateTime StartDate;
		DateTime EndDate;
		// Round-tripping through ToShortDateString drops the time of day, so the default start is
		// midnight seven days back.
		if (hdnStartDate.Value == string.Empty) StartDate = Convert.ToDateTime(DateTime.Now.AddDays(-7).ToShortDateString());
		else StartDate = Convert.ToDateTime(hdnStartDate.Value);
		if (hdnEndDate.Value == string.Empty) EndDate = Convert.ToDateTime(DateTime.Now.AddDays(1).ToShortDateString());
		else
		{
			DateTime enteredEndDate = Convert.ToDateTime(hdnEndDate.Value);
			// An entered end day is pushed to midnight of the following day so that the whole end
			// day falls inside the range.
			EndDate = enteredEndDate.AddDays(1);
		}
		DataTable FilteredData = LoadDashboardData();

		DataTable dt = new DataTable();
		// The comparison fetch is used only when a second, different widget is chosen. Otherwise
		// the single fetch still receives secondaryWid, which is zero or equal to wid.
		if((secondaryWid != 0) && (wid != secondaryWid))
			dt = DashboardAssets.FetchWidgetDataComparison(wid, StartDate, EndDate, FilteredData, secondaryWid);
		else
			dt = DashboardAssets.FetchWidgetData(wid, StartDate, EndDate, FilteredData, secondaryWid);

		//for Age Comparison Widget
		if(secondaryWid == DashboardAssets.WidgetID.Age)
		{
			// When comparing against Age, column names that parse as integers are replaced by
			// their health-state text, so headers read as words rather than codes.
			foreach (DataColumn column in dt.Columns)
			{
				int col;
				bool num = Int32.TryParse(column.ColumnName, out col);
				if(num)
					column.ColumnName = SystemSummaries.GetHealthStateText(Convert.ToInt32(column.ColumnName));
			}
		}

		//for Assets by Age Widget
		if (wid == DashboardAssets.WidgetID.Age)
		{
			// When Age is the primary widget, the states sit in the first column of each row
			// instead, so those cells are converted the same way.
			foreach(DataRow row in dt.Rows)
			{
				int col;
				bool num = Int32.TryParse(row[0].ToString(), out col);
				if (num)
					row[0] = SystemSummaries.GetHealthStateText(Convert.ToInt32(row[0].ToString()));
			}
		}

		DataTable CSVData = new DataTable();
		// The comparison table already has its own columns and is exported unchanged.
		if ((secondaryWid != 0) && (wid != secondaryWid))
			CSVData = dt;
		else
		{
			// The single-widget table is reshaped, and its headers carry totals. With title "X"
			// and 4 output rows, the first header becomes "X (4)", and the second shows the getSum
			// total over the same date range.
			CSVData = dt.ToChartData(0, 1, StartDate, EndDate, appendCountToAxis);
			CSVData.Columns[0].ColumnName = Title + " (" + CSVData.Rows.Count + ")";
			CSVData.Columns[1].ColumnName = "Assets (" + dt.getSum(0, 1, appendCountToAxis, StartDate, EndDate) + ")";
		}

		string[] columnNames = CSVData.Columns.Cast<DataColumn>().Select(x => x.ColumnName).ToArray();
		for(int i=0; i<columnNames.Length; i++)
		{
			// Headers containing a comma are wrapped in double quotes so they stay one CSV field.
			if (columnNames[i].ToString().Contains(","))
			{
				columnNames[i] = String.Format("\"{0}\"", columnNames[i]);
			}
		}


		// Everything already buffered, headers included, is discarded so the file holds only the
		// CSV text written below.
		Response.Clear();
		Response.ClearContent();
		Response.ClearHeaders();

		Response.Buffer = true;
		// The widget title doubles as the download file name.
		Response.AppendHeader("content-disposition", "attachment;filename=" + Title + ".csv");
		Response.Charset = "";
		Response.ContentType = "text/csv";

		Response.Output.WriteLine(string.Join(",", columnNames));
		foreach (DataRow row in CSVData.Rows)
		{
			// The flag puts a comma before every value except the first in each row.
			bool firstLine = true;
			foreach (DataColumn column in CSVData.Columns)
			{
				if (!firstLine)
				{
					Response.Output.Write(",");
				}
				string columnValue = row[column].ToString();
				// A value containing a comma is quoted. Newlines are then replaced by spaces so
				// each data row stays on one output line.
				if (columnValue.ToString().Contains(","))
				{
					columnValue = String.Format("\"{0}\"", columnValue);
				}
				if (columnValue.ToString().Contains("\n"))
				{
					columnValue = columnValue.ToString().Replace('\n',' ');
				}
				Response.Output.Write(columnValue);
				firstLine = false;
			}
			Response.Output.WriteLine();
		}

		Response.Flush();
		// Ending the response stops the page's normal markup from being appended after the CSV.
		Response.End();
	}

	/// <summary>
	/// Builds a PDF of the current widget's chart and data table together with the filter
	/// description. With no widget id, an empty byte array is sent instead.
	/// </summary>
	protected void btnDashboardPDF_Click(object sender, EventArgs e)
	{
		Response.Clear();
		Response.ClearContent();
		Response.ClearHeaders();

		Response.ContentType = "application/pdf";

		DataTable FilteredData = LoadDashboardData();
		string filterString = GetFilterString();

		// Passed to ToChart below as the chart's height and width.
		int height = 576;
		int width = 720;
		if (hdnWidgetID.Value != string.Empty)
		{
			Panel pnlChart = new Panel();
			pnlChart.CssClass = "chartPanel";

			DashboardAssets.WidgetID wid = (DashboardAssets.WidgetID)Enum.Parse(typeof(DashboardAssets.WidgetID), hdnWidgetID.Value);
			DashboardAssets.WidgetID secondaryWid = 0;
			if (hdnCompareToID.Value != string.Empty)secondaryWid = (DashboardAssets.WidgetID)Enum.Parse(typeof(DashboardAssets.WidgetID), hdnCompareToID.Value);
			string type = hdnChartType.Value;
			string primaryTitle = DashboardAssets.FetchWidgetTitle(wid);
			string secondaryTitle = hdnCompareToID.Value == "" || hdnCompareToID.Value == "0" || hdnCompareToID.Value == hdnWidgetID.Value ? "" : " vs " + DashboardAssets.FetchWidgetTitle((DashboardAssets.WidgetID)Convert.ToInt32(hdnCompareToID.Value));
			string Title = primaryTitle + secondaryTitle;
			string xAxisTitle = DashboardAssets.FetchWidgetXAxisTitle(wid);
			string yAxisTitle = DashboardAssets.FetchWidgetYAxisTitle(wid);
			bool appendCountToAxis = false;
			if (wid == DashboardAssets.WidgetID.FilterAssetsbyLastUpdate_AM)
			{
				appendCountToAxis = true;
			}
			DateTime StartDate, EndDate;
			if (hdnStartDate.Value == string.Empty) StartDate = Convert.ToDateTime(DateTime.Now.AddDays(-7).ToShortDateString());
			else StartDate = Convert.ToDateTime(hdnStartDate.Value);
			if (hdnEndDate.Value == string.Empty) EndDate = Convert.ToDateTime(DateTime.Now.AddDays(1).ToShortDateString());
			else
			{
				DateTime enteredEndDate = Convert.ToDateTime(hdnEndDate.Value);
				EndDate = enteredEndDate.AddDays(1);
			}
			DataTable dt = new DataTable();
			if((secondaryWid != 0) && (wid != secondaryWid))
				dt = DashboardAssets.FetchWidgetDataComparison(wid, StartDate, EndDate, FilteredData, secondaryWid);
			else
				dt = DashboardAssets.FetchWidgetData(wid, StartDate, EndDate, FilteredData, secondaryWid);

			//for Age Comparison Widget
			if (secondaryWid == DashboardAssets.WidgetID.Age)
			{
				foreach (DataColumn column in dt.Columns)
				{
					int col;
					bool num = Int32.TryParse(column.ColumnName, out col);
					if (num)
						column.ColumnName = SystemSummaries.GetHealthStateText(Convert.ToInt32(column.ColumnName));
				}
			}

			//for Assets by Age Widget
			if (wid == DashboardAssets.WidgetID.Age)
			{
				foreach (DataRow row in dt.Rows)
				{
					int col;
					bool num = Int32.TryParse(row[0].ToString(), out col);
					if (num)
						row[0] = SystemSummaries.GetHealthStateText(Convert.ToInt32(row[0].ToString()));
				}
			}


			// True only when the comparison widget is Category. It is passed to ToChart as its
			// grouping option.
			bool? groupByCategorySeperately = false;
			if (secondaryWid == DashboardAssets.WidgetID.Category)
				groupByCategorySeperately = true;

			// A table with more than 10 columns is always drawn as StackedBar, overriding the
			// chart type from the hidden field.
			if(dt.Columns.Count > 10)
			{
				type = "StackedBar";
			}

			Chart chart1 = dt.ToChart(0,1,Title, xAxisTitle, yAxisTitle, height, width, StartDate, EndDate, appendCountToAxis, type, groupByCategorySeperately);
			// The table is built exactly as in the CSV export and is placed in the PDF beside the
			// chart.
			DataTable CSVData = new DataTable();
			if ((secondaryWid != 0) && (wid != secondaryWid))
				CSVData = dt;
			else
			{
				CSVData = dt.ToChartData(0, 1, StartDate, EndDate, appendCountToAxis);
				CSVData.Columns[0].ColumnName = Title + " (" + CSVData.Rows.Count + ")";
				CSVData.Columns[1].ColumnName = "Assets (" + dt.getSum(0, 1, appendCountToAxis, StartDate, EndDate) + ")";
			}

			byte[] pdfBytes = ReportPDFGenerator.GenerateDashboardPdf(Title, chart1, CSVData, filterString);

			Response.AppendHeader("content-disposition", "attachment; filename=" + Title + ".pdf");
			Response.BinaryWrite(pdfBytes);

			Response.Flush();
		}
		else
		{
			// Without a selected widget, the download is a zero-length file named dashboard.pdf.
			byte[] pdfBytes = new byte[0];
			Response.AppendHeader("content-disposition", "attachment; filename=dashboard.pdf");
			Response.BinaryWrite(pdfBytes);

			Response.Flush();
		}
		Response.End();
	}

	/// <summary>
	/// Rebuilds the three custom-field panels from the TAB.one, TAB.two and TAB.three control sets.
	/// Each panel is cleared first so repeated calls do not duplicate controls, and its update
	/// panel is refreshed afterward.
	/// </summary>
	public void LoadCustomFields()
	{
		plCustomInfo.Controls.Clear();
		foreach (var control in CustomControlExtensions.LoadCustomAssetControls(CustomControl.TAB.one))
		{
			Control c = control;

			plCustomInfo.Controls.Add(c);
		}
		upCustomFields.Update();

		plCustomFinance.Controls.Clear();
		foreach (var control in CustomControlExtensions.LoadCustomAssetControls(CustomControl.TAB.two))
		{
			Control c = control;

			plCustomFinance.Controls.Add(c);
		}
		upCustomFieldsFinance.Update();

		plCustomService.Controls.Clear();
		foreach (var control in CustomControlExtensions.LoadCustomAssetControls(CustomControl.TAB.three))
		{
			Control c = control;

			plCustomService.Controls.Add(c);
		}
		upCustomFieldsService.Update();
	}

	/// <summary>
	/// Loads the asset's saved responses once and applies them to the controls already in each
	/// panel. It only fills controls that LoadCustomFields or markup has placed there.
	/// </summary>
	public void PopulateCustomFields(int assetid)
	{
		List<CustomControl.Response> responses = new List<CustomControl.Response>();
		responses.Load(CustomControl.PRODUCT.ASSET, assetid);

		// Copying the controls into a list before Clear keeps them available to
		// PopulateCustomControls after the panel is emptied.
		List<System.Web.UI.Control> customInfo = plCustomInfo.Controls.Cast<System.Web.UI.Control>().ToList();
		List<System.Web.UI.Control> customFields = customInfo.PopulateCustomControls(responses);
		// The panel's contents are replaced by whatever list PopulateCustomControls returns.
		plCustomInfo.Controls.Clear();
		foreach(Control c in customFields)
		{
			plCustomInfo.Controls.Add(c);
		}
		upCustomFields.Update();

		List<System.Web.UI.Control> customFinance = plCustomFinance.Controls.Cast<System.Web.UI.Control>().ToList();
		List<System.Web.UI.Control> customFieldsFinance = customFinance.PopulateCustomControls(responses);
		plCustomFinance.Controls.Clear();
		foreach (Control c in customFieldsFinance)
		{
			plCustomFinance.Controls.Add(c);
		}
		upCustomFieldsFinance.Update();

		List<System.Web.UI.Control> customService = plCustomService.Controls.Cast<System.Web.UI.Control>().ToList();
		List<System.Web.UI.Control> customFieldsService = customService.PopulateCustomControls(responses);
		plCustomService.Controls.Clear();
		foreach (Control c in customFieldsService)
		{
			plCustomService.Controls.Add(c);
		}
		upCustomFieldsService.Update();
	}

	/// <summary>
	/// Replaces every stored custom-field response for the asset with the values currently held by
	/// the controls in the three panels.
	/// </summary>
	public void SaveCustomFields(int assetid)
	{
		List<CustomControl.Response> responses = new List<CustomControl.Response>();
		//delete the existing custom fields
		responses.Load(CustomControl.PRODUCT.ASSET, assetid);
		// All stored responses for the asset are deleted first, so a field that no longer yields a
		// response does not keep an old value.
		responses.Delete(CustomControl.PRODUCT.ASSET, assetid);

		// Emptying the list keeps the loaded rows from being saved again alongside the new ones.
		responses.Clear();
		foreach(var child in plCustomInfo.Controls)
		{
			Control c = (Control)child;
			// Only inputs nested exactly two HtmlGenericControl levels deep are read. The
			// exact-type comparisons skip subclasses and any input at another depth.
			if (c.GetType() == typeof(System.Web.UI.HtmlControls.HtmlGenericControl))
			{
				foreach(var c2 in c.Controls)
				{
					Control c3 = (Control)c2;
					if (c3.GetType() == typeof(System.Web.UI.HtmlControls.HtmlGenericControl))
					{
						foreach(var c4 in c3.Controls)
						{
							Control c5 = (Control)c4;
							if (c5.GetType() == typeof(DropDownList))
							{
								CustomControl.Response response = new CustomControl.Response();
								// The control id is the numeric part of the ID. "custom12" gives
								// 12, and an ID with other text makes Convert.ToInt32 throw.
								response.controlid = Convert.ToInt32(c5.ID.Replace("custom", ""));
								response.producttype = CustomControl.PRODUCT.ASSET;
								response.productid = assetid;
								// A drop-down records at most its first selected item's text, and
								// none if nothing is selected.
								foreach(var listItem in ((DropDownList)c5).Items)
								{
									ListItem item = (ListItem)listItem;
									if (item.Selected)
									{
										response.responses.Add(item.Text);
										break;
									}
								}
								responses.Add(response);
							}
							if (c5.GetType() == typeof(TextBox))
							{
								CustomControl.Response response = new CustomControl.Response();
								response.controlid = Convert.ToInt32(c5.ID.Replace("custom", ""));
								response.producttype = CustomControl.PRODUCT.ASSET;
								response.productid = assetid;
								// A text box always adds one response, even when its text is
								// empty.
								response.responses.Add(((TextBox)c5).Text);
								responses.Add(response);
							}
							if (c5.GetType() == typeof(ListBox))
							{
								CustomControl.Response response = new CustomControl.Response();
								response.controlid = Convert.ToInt32(c5.ID.Replace("custom", ""));
								response.producttype = CustomControl.PRODUCT.ASSET;
								response.productid = assetid;
								// A list box records the text of every selected item, so one
								// response can hold several values.
								foreach (var listItem in ((ListBox)c5).Items)
								{
									ListItem item = (ListItem)listItem;
									if (item.Selected)
									{
										response.responses.Add(item.Text);
									}
								}
								responses.Add(response);
							}
						}
					}
				}
			}
		}

		// Same walk as the info panel, applied to the finance panel's controls.
		foreach (var child in plCustomFinance.Controls)
		{
			Control c = (Control)child;
			if (c.GetType() == typeof(System.Web.UI.HtmlControls.HtmlGenericControl))
			{
				foreach (var c2 in c.Controls)
				{
					Control c3 = (Control)c2;
					if (c3.GetType() == typeof(System.Web.UI.HtmlControls.HtmlGenericControl))
					{
						foreach (var c4 in c3.Controls)
						{
							Control c5 = (Control)c4;
							if (c5.GetType() == typeof(DropDownList))
							{
								CustomControl.Response response = new CustomControl.Response();
								response.controlid = Convert.ToInt32(c5.ID.Replace("custom", ""));
								response.producttype = CustomControl.PRODUCT.ASSET;
								response.productid = assetid;
								foreach (var listItem in ((DropDownList)c5).Items)
								{
									ListItem item = (ListItem)listItem;
									if (item.Selected)
									{
										response.responses.Add(item.Text);
										break;
									}
								}
								responses.Add(response);
							}
							if (c5.GetType() == typeof(TextBox))
							{
								CustomControl.Response response = new CustomControl.Response();
								response.controlid = Convert.ToInt32(c5.ID.Replace("custom", ""));
								response.producttype = CustomControl.PRODUCT.ASSET;
								response.productid = assetid;
								response.responses.Add(((TextBox)c5).Text);
								responses.Add(response);
							}
							if (c5.GetType() == typeof(ListBox))
							{
								CustomControl.Response response = new CustomControl.Response();
								response.controlid = Convert.ToInt32(c5.ID.Replace("custom", ""));
								response.producttype = CustomControl.PRODUCT.ASSET;
								response.productid = assetid;
								foreach (var listItem in ((ListBox)c5).Items)
								{
									ListItem item = (ListItem)listItem;
									if (item.Selected)
									{
										response.responses.Add(item.Text);
									}
								}
								responses.Add(response);
							}
						}
					}
				}
			}
		}


		// Same walk again, for the service panel.
		foreach (var child in plCustomService.Controls)
		{
			Control c = (Control)child;
			if (c.GetType() == typeof(System.Web.UI.HtmlControls.HtmlGenericControl))
			{
				foreach (var c2 in c.Controls)
				{
					Control c3 = (Control)c2;
					if (c3.GetType() == typeof(System.Web.UI.HtmlControls.HtmlGenericControl))
					{
						foreach (var c4 in c3.Controls)
						{
							Control c5 = (Control)c4;
							if (c5.GetType() == typeof(DropDownList))
							{
								CustomControl.Response response = new CustomControl.Response();
								response.controlid = Convert.ToInt32(c5.ID.Replace("custom", ""));
								response.producttype = CustomControl.PRODUCT.ASSET;
								response.productid = assetid;
								foreach (var listItem in ((DropDownList)c5).Items)
								{
									ListItem item = (ListItem)listItem;
									if (item.Selected)
									{
										response.responses.Add(item.Text);
										break;
									}
								}
								responses.Add(response);
							}
							if (c5.GetType() == typeof(TextBox))
							{
								CustomControl.Response response = new CustomControl.Response();
								response.controlid = Convert.ToInt32(c5.ID.Replace("custom", ""));
								response.producttype = CustomControl.PRODUCT.ASSET;
								response.productid = assetid;
								response.responses.Add(((TextBox)c5).Text);
								responses.Add(response);
							}
							if (c5.GetType() == typeof(ListBox))
							{
								CustomControl.Response response = new CustomControl.Response();
								response.controlid = Convert.ToInt32(c5.ID.Replace("custom", ""));
								response.producttype = CustomControl.PRODUCT.ASSET;
								response.productid = assetid;
								foreach (var listItem in ((ListBox)c5).Items)
								{
									ListItem item = (ListItem)listItem;
									if (item.Selected)
									{
										response.responses.Add(item.Text);
									}
								}
								responses.Add(response);
							}
						}
					}
				}
			}
		}


		// One Save call writes the responses collected from all three panels.
		responses.Save();
	}

	protected void btnUpdateServiceHistory_Click(object sender, EventArgs e)
	{
		// The asset id comes from a hidden field, and an empty or non-numeric value makes
		// Convert.ToInt32 throw.
		int assetid = Convert.ToInt32(hdnAsset_ID.Value);
		UpdateServiceHistory(assetid);
	}

	/// <summary>
	/// Loads every ticket linked to the asset, newest change first, and binds the tickets to the
	/// grid.
	/// </summary>
	protected void UpdateServiceHistory(int assetid)
	{
		DataTable dtAllTickets = new DataTable();
		using (SqlConnection conn = new SqlConnection(Globals.ConnString))
		{
			// Status codes C, N and O become words. Summaries longer than 200 characters are cut
			// to their first 100 plus "...". The null check on the ticket key drops assets with no
			// linked tickets.
			SqlCommand command = new SqlCommand("select t.Pk_Ticket, t.Modified_DT, (CASE WHEN t.Status_ID = 'C' THEN 'Closed' WHEN t.Status_ID = 'N' THEN 'NEW' WHEN t.Status_ID='O' THEN 'OPEN' END ) as [Status], (CASE WHEN LEN(Summary) > 200 THEN (LEFT(Summary, 100) + '...') ELSE Summary END) AS [Summary],e.Event_Name as [EventType],isnull(c.name,'') as [EventArea], isnull(cd.name,'') as [EventDefinition] from assets a left join AssetTicketAssign at on at.Asset_ID = a.Asset_ID left join smtickets t on t.Pk_Ticket = at.PK_Ticket left join SMEvents e on e.Event_ID = t.Event_ID left join SMEventCategories c on c.eventID = t.Event_Area_ID left join SMEventCategories cd on cd.eventID = t.Event_Definition_ID  where a.Asset_ID=@AssetID and t.pk_ticket is not null order by t.Modified_DT DESC", conn);
			command.Parameters.AddWithValue("AssetID", assetid);
			SqlDataAdapter adapter = new SqlDataAdapter(command);
			conn.Open();
			adapter.Fill(dtAllTickets);
			conn.Close();
		}
		// With no rows, the data source is left unset before DataBind.
		if (dtAllTickets.Rows.Count > 0) gvAssociatedTickets.DataSource = dtAllTickets;
		gvAssociatedTickets.DataBind();

		upServiceHistory.Update();
	}
	/// <summary>
	/// Reloads the asset list either from the checked filter-tree nodes or, when the name box has
	/// text, from a search across asset and device columns.
	/// </summary>
	protected void btnHdnLoadTickets_Click(object sender, EventArgs e)
	{
		// A missing or non-numeric page index falls back to 1 and is written back to the hidden
		// field.
		int currentPageIndex = 1;
		int outcome;
		if (hdnPageIndex.Value != string.Empty && int.TryParse(hdnPageIndex.Value, out outcome))
		{
			currentPageIndex = Convert.ToInt32(hdnPageIndex.Value);
		}
		else
		{
			hdnPageIndex.Value = currentPageIndex.ToString();
		}
		int limitValue = 25;
		// The limit defaults to 25 and takes the drop-down's value when one is selected.
		if (ddlLimit.SelectedValue != null)
		{
			limitValue = Convert.ToInt32(ddlLimit.SelectedValue);
		}

		if (txtAssetNameFilter.Text == string.Empty)
		{
			TreeView assetFilterTree = treeviewFilter.FindControl("assetFilterTree") as TreeView;
			assetFilterTree.EnableClientScript = false;
			string fieldName = string.Empty;
			string tableName = string.Empty;
			string valToCheck = string.Empty;
			string filterquery = string.Empty;
			string filterqueryCustom = string.Empty;
			foreach (TreeNode node in assetFilterTree.Nodes)
			{
				int id;
				// A negative node value marks a custom field. Its display text is used as the
				// column name under the "cc" alias.
				if (int.TryParse(node.Value, out id) && id < 0)
				{
					fieldName = node.Text;
					tableName = "cc";
				}
				else
				{
					// Built-in filters get their column and table from FilterAsset, and the Assets
					// and ManagedSystems tables are shortened to the a and ms aliases.
					fieldName = AssetFilter.FilterAsset.GetFieldName((FilterAsset.FilterID)Convert.ToInt32(node.Value));
					tableName = AssetFilter.FilterAsset.FetchFilterTable((FilterAsset.FilterID)Convert.ToInt32(node.Value));
				}
				if (tableName == "Assets")
					tableName = "a";
				else if(tableName == "ManagedSystems")
					tableName = "ms";

				// Each top-level node opens one group in both clause strings. Its checked children
				// are joined inside that group with OR.
				filterquery += "(";
				filterqueryCustom += "("; 
				int filterCount = 0;
				int filterCustomCount = 0;
				foreach (TreeNode child in node.ChildNodes)
				{
					if (child.Checked)
					{
						valToCheck = SQL_ESCAPE(child.Value);
						bool checknumeric = Int32.TryParse(valToCheck, out outcome);
						// These fields, and every custom field, are compared as quoted text even
						// when the value parses as a number.
						if (fieldName == "Assignee" || fieldName == "RoomNumber" || tableName == "cc" || fieldName == "Customer_Name")
						{
							checknumeric = false;
						}
						if (valToCheck != string.Empty && tableName != "cc")
						{
							// The "IS NULL" value is appended as an operator rather than compared
							// with equals.
							if (valToCheck == "IS NULL")
							{
								filterquery = string.Concat(filterquery, tableName, ".", fieldName, " ", valToCheck);
							}
							else if (!checknumeric)
							{
								filterquery = string.Concat(filterquery, tableName, ".", fieldName, " = '", valToCheck, "'");
							}
							else
							{
								filterquery = string.Concat(filterquery, tableName, ".", fieldName, " = ", valToCheck);
							}
							filterquery += " OR ";
							filterCount++;
						}
						else if (tableName == "cc")
						{
							// Custom fields are matched with LIKE against a bracketed column name,
							// with any "]" doubled so the name stays inside the brackets.
							filterqueryCustom = string.Concat(filterqueryCustom, "[", fieldName.Replace("]", "]]"), "] like '%", valToCheck, "'");

							filterqueryCustom += " OR ";
							filterCustomCount++;
						}
					}
				}
				// Trims the trailing " OR " (4 characters) and closes the group with ") AND ". Two
				// checked values on a.Status give "(a.Status = 'X' OR a.Status = 'Y')  AND ". A
				// node with no terms only drops its lone "(".
				if (filterCount > 0)
				{
					filterquery = filterquery.Substring(0, filterquery.Length - 4);
					filterquery += ") ";
					filterquery += " AND ";
				}
				else
				{
					filterquery = filterquery.Substring(0, filterquery.Length - 1);
				}

				if (filterCustomCount > 0)
				{
					filterqueryCustom = filterqueryCustom.Substring(0, filterqueryCustom.Length - 4);
					filterqueryCustom += ") ";
					filterqueryCustom += " AND ";
				}
				else
				{
					filterqueryCustom = filterqueryCustom.Substring(0, filterqueryCustom.Length - 1);
				}
			}
			if (filterquery != string.Empty)
			{
				// Removes the final five characters, " AND ", leaving the whole clause ending in
				// ") ".
				filterquery = filterquery.Substring(0, filterquery.Length - 5);
			}
			if (filterqueryCustom != string.Empty)
			{
				filterqueryCustom = filterqueryCustom.Substring(0, filterqueryCustom.Length - 5);
			}
			// Tree values are written straight into the clause text, so an empty parameter object
			// is passed.
			SqlParameter param = new SqlParameter();
			LoadAssets(filterquery, filterqueryCustom, param);

		}
		else
		{
			// A name search clears the saved-filter name, rebuilds the filter tree and reloads the
			// user's saved filters before running.
			string searchText = txtAssetNameFilter.Text.Trim();
			txtFilterName.Text = "";
			hdnFilterNameID.Value = "";
			upFilterSave.Update();
			treeviewFilter.Controls.Clear();
			InitializeAssetFilter();
			upAssetFilter.Update();
			LoadUserAssetFilters();
			string paramName = "@searchText";
			SqlParameter param = new SqlParameter(paramName, searchText);

			// {0} becomes the parameter name, so the search text reaches SQL through @searchText
			// rather than being inlined. It is matched anywhere inside each listed asset, device,
			// owner and notes column.
			string strSearch = string.Format("(a.Asset_id in (select distinct a.asset_id from assets a left join mdm_chrome_asset_assignment aa on aa.assetid = a.asset_id left join mdm_chrome_device d on d.id = aa.chromeid LEFT JOIN AssetOwner o ON a.Owner_ID = o.Owner_ID  where a.Serial_Number LIKE '%' + {0} + '%' OR d.annotateduser LIKE '%' + {0} + '%'  OR d.annotatedassetid LIKE '%' + {0} + '%'  OR d.annotatedlocation LIKE '%' + {0} + '%'  OR d.notes LIKE '%' + {0} + '%' OR a.MachineName LIKE '%' + {0} + '%' OR a.AssetDescription LIKE '%' + {0} + '%' OR a.AssetNumber LIKE '%' + {0} + '%' OR o.Owner LIKE '%' + {0} + '%' OR A.Asset_Notes LIKE '%' + {0} + '%'))", paramName);

			LoadAssets(strSearch, string.Empty, param);

		}

	}

	/// <summary>
	/// Holds an audit id with a field name and value, all set by the constructor.
	/// </summary>
	public class updateAudit
	{
		public string auditid { get; set; }
		public string assetField { get; set; }
		public string assetValue { get; set; }

		public updateAudit(string auditid, string assetField, string assetValue)
		{
			this.auditid = auditid;
			this.assetField = assetField;
			this.assetValue = assetValue;
		}
	}

	/// <summary>
	/// Groups a built-in clause, a custom-field clause and a parameter, the same three values
	/// LoadAssets receives.
	/// </summary>
	public class FilteredReportClause
	{
		public string sqlClause { get; set; }
		public string sqlClauseCustom { get; set; }
		public SqlParameter param { get; set; }
	}

	/// <summary>
	/// Pairs a column name with whether that column is locked.
	/// </summary>
	public class ClientLock
	{
		public string columnname { get; set; }
		public bool islocked { get; set; }
	}
}
