/*
 * Builds the child-template table's header row and the fixed rows 1 and 2 from small control
 * factories, and stores each built control in a page field. Each fixed row gets seven cells in the
 * same order as the header: number, remove button, event type, event area, event definition,
 * summary and warning. The type and area lists post back on change to a per-row handler. Each of
 * the three lists sits in its own conditional UpdatePanel so it can be redrawn alone.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class Administration
{
    private HtmlTableRow BuildChildTemplateHeader()
    {
        childtemplateheader = new HtmlTableRow();
        childtemplateheader.TemplateControl = this;
        childtemplateheader.Attributes.Add("class", "childTemplateHeader hideChildHeader");
        childtemplateheader.ID = "childtemplateheader";
        AddChildTemplateHeaderCells(childtemplateheader.Cells);
        return childtemplateheader;
    }

    /// <summary>
    /// Cells are added in column order, which has to match the cell order of rows 1 and 2;
    /// reordering one side puts columns under the wrong heading. The blank cell sits over the
    /// warning column.
    /// </summary>
    private void AddChildTemplateHeaderCells(HtmlTableCellCollection cells)
    {
        cells.Add(BuildNumberHeaderCell());
        cells.Add(BuildRemoveHeaderCell());
        cells.Add(BuildEventTypeHeaderCell());
        cells.Add(BuildEventAreaHeaderCell());
        cells.Add(BuildEventDefinitionHeaderCell());
        cells.Add(BuildSummaryHeaderCell());
        cells.Add(BuildBlankHeaderCell());
    }

    private HtmlTableCell BuildSummaryHeaderCell()
    {
        HtmlTableCell thSummary = new HtmlTableCell("th");
        thSummary.Controls.Add(BuildChildTemplateSummaryLabel());
        return thSummary;
    }

    private HtmlTableCell BuildBlankHeaderCell()
    {
        HtmlTableCell thBlank = new HtmlTableCell("th");
        // &nbsp; keeps the empty header cell from collapsing when it is rendered.
        thBlank.Controls.Add(new LiteralControl("&nbsp;"));
        return thBlank;
    }

    /// <summary>
    /// Rows start with the hdnchildTemplateRow class, the same class CreateNewRows gives its rows.
    /// </summary>
    private HtmlTableRow NewChildTemplateRow(string rowId)
    {
        HtmlTableRow row = new HtmlTableRow();
        row.TemplateControl = this;
        row.Attributes.Add("class", "hdnchildTemplateRow");
        row.ID = rowId;
        return row;
    }

    private HtmlTableCell BuildRowNumberCell(int rowNumber)
    {
        HtmlTableCell tdNumber = new HtmlTableCell("td");
        tdNumber.Controls.Add(new LiteralControl(rowNumber.ToString()));
        return tdNumber;
    }

    private HtmlTableCell BuildControlCell(Control content)
    {
        HtmlTableCell td = new HtmlTableCell("td");
        td.Controls.Add(content);
        return td;
    }

    private Button BuildRemoveChildTemplateButton(int rowNumber)
    {
        Button btnRemove = new Button();
        btnRemove.ApplyStyleSheetSkin(this.Page);
        btnRemove.CssClass = "removeChildTemplateRow";
        btnRemove.ID = "btnRemoveChildTemplate" + rowNumber.ToString();
        btnRemove.Text = " - ";
        // The row number is written into the script call, so removeChildRow(2) refers to row 2; a
        // false return from the script stops the postback.
        btnRemove.OnClientClick = "return removeChildRow(" + rowNumber + ");";
        return btnRemove;
    }

    /// <summary>
    /// Type lists take their change handler from the caller so each row can route to its own
    /// method. AutoPostBack makes a selection post back right away.
    /// </summary>
    private DropDownList BuildEventTypeList(int rowNumber, EventHandler selectedIndexChanged)
    {
        DropDownList ddlEventType = new DropDownList();
        ddlEventType.TemplateControl = this;
        ddlEventType.ApplyStyleSheetSkin(this.Page);
        ddlEventType.ID = "ddlChildTemplate_EventType" + rowNumber.ToString();
        ddlEventType.CssClass = "templateDDL";
        ddlEventType.AutoPostBack = true;
        ddlEventType.SelectedIndexChanged += selectedIndexChanged;
        return ddlEventType;
    }

    private DropDownList BuildEventAreaList(int rowNumber, EventHandler selectedIndexChanged)
    {
        DropDownList ddlEventArea = new DropDownList();
        ddlEventArea.TemplateControl = this;
        ddlEventArea.ApplyStyleSheetSkin(this.Page);
        ddlEventArea.ID = "ddlChildTemplate_EventArea" + rowNumber.ToString();
        ddlEventArea.CssClass = "templateDDL";
        ddlEventArea.AutoPostBack = true;
        // The "------" item with value "0" is the only entry until a type is chosen.
        // AppendDataBoundItems is left at its default of false, so a later DataBind replaces this
        // item with the bound rows.
        ddlEventArea.Items.Add(new ListItem("------", "0"));
        ddlEventArea.SelectedIndexChanged += selectedIndexChanged;
        return ddlEventArea;
    }

    /// <summary>
    /// The definition list is the last level: it has no AutoPostBack and no handler, so picking a
    /// definition triggers nothing on the server.
    /// </summary>
    private DropDownList BuildEventDefinitionList(int rowNumber)
    {
        DropDownList ddlEventDefinition = new DropDownList();
        ddlEventDefinition.TemplateControl = this;
        ddlEventDefinition.ApplyStyleSheetSkin(this.Page);
        ddlEventDefinition.ID = "ddlChildTemplate_EventDefinition" + rowNumber.ToString();
        ddlEventDefinition.CssClass = "templateDDL";
        ddlEventDefinition.Items.Add(new ListItem("------", "0"));
        return ddlEventDefinition;
    }

    private UpdatePanel BuildTemplatePanel(string panelId, Control content)
    {
        UpdatePanel panel = new UpdatePanel();
        panel.ContentTemplateContainer.Controls.Add(content);
        panel.ID = panelId;
        // Conditional mode redraws this panel only on its own triggers or an explicit Update call,
        // so a postback from one list does not re-render every other panel.
        panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
        return panel;
    }

    private TextBox BuildSummaryTextBox(int rowNumber)
    {
        TextBox txtSummary = new TextBox();
        txtSummary.ApplyStyleSheetSkin(this.Page);
        txtSummary.ID = "txtChildTemplate_Summary" + rowNumber.ToString();
        txtSummary.CssClass = "templateTextbox";
        return txtSummary;
    }

    /// <summary>
    /// labelNumber becomes the ID suffix directly; rows pass 36 and 37, matching the 36 + (i - 1)
    /// numbering in CreateNewRows.
    /// </summary>
    private Label BuildWarningLabel(int labelNumber)
    {
        Label lblWarning = new Label();
        lblWarning.ApplyStyleSheetSkin(this.Page);
        lblWarning.ID = "Label" + labelNumber.ToString();
        lblWarning.CssClass = "hideWarning";
        lblWarning.Text = "*";
        return lblWarning;
    }

    /// <summary>
    /// Each control is also kept in its page field, for example ddlChildTemplate_EventType1, so
    /// other members can reach row 1 without FindControl.
    /// </summary>
    private HtmlTableRow BuildChildTemplateRow1()
    {
        childtemplaterow1 = NewChildTemplateRow("childtemplaterow1");

        childtemplaterow1.Cells.Add(BuildRowNumberCell(1));

        btnRemoveChildTemplate1 = BuildRemoveChildTemplateButton(1);
        childtemplaterow1.Cells.Add(BuildControlCell(btnRemoveChildTemplate1));

        // Each list is wrapped in its own panel with a matching ID such as upEventType1, and that
        // panel, not the list, goes into the cell.
        ddlChildTemplate_EventType1 = BuildEventTypeList(1, ddlChildTemplate_EventType1_SelectedIndexChanged);
        upEventType1 = BuildTemplatePanel("upEventType1", ddlChildTemplate_EventType1);
        childtemplaterow1.Cells.Add(BuildControlCell(upEventType1));

        ddlChildTemplate_EventArea1 = BuildEventAreaList(1, ddlChildTemplate_EventArea1_SelectedIndexChanged);
        upEventArea1 = BuildTemplatePanel("upEventArea1", ddlChildTemplate_EventArea1);
        childtemplaterow1.Cells.Add(BuildControlCell(upEventArea1));

        ddlChildTemplate_EventDefinition1 = BuildEventDefinitionList(1);
        upEventDefinition1 = BuildTemplatePanel("upEventDefinition1", ddlChildTemplate_EventDefinition1);
        childtemplaterow1.Cells.Add(BuildControlCell(upEventDefinition1));

        txtChildTemplate_Summary1 = BuildSummaryTextBox(1);
        childtemplaterow1.Cells.Add(BuildControlCell(txtChildTemplate_Summary1));

        Label36 = BuildWarningLabel(36);
        childtemplaterow1.Cells.Add(BuildControlCell(Label36));

        return childtemplaterow1;
    }

    /// <summary>
    /// Row 2 has the same layout as row 1, with suffix 2 and warning label 37; the two builders
    /// must stay in step if a column is added.
    /// </summary>
    private HtmlTableRow BuildChildTemplateRow2()
    {
        childtemplaterow2 = NewChildTemplateRow("childtemplaterow2");

        childtemplaterow2.Cells.Add(BuildRowNumberCell(2));

        btnRemoveChildTemplate2 = BuildRemoveChildTemplateButton(2);
        childtemplaterow2.Cells.Add(BuildControlCell(btnRemoveChildTemplate2));

        ddlChildTemplate_EventType2 = BuildEventTypeList(2, ddlChildTemplate_EventType2_SelectedIndexChanged);
        upEventType2 = BuildTemplatePanel("upEventType2", ddlChildTemplate_EventType2);
        childtemplaterow2.Cells.Add(BuildControlCell(upEventType2));

        ddlChildTemplate_EventArea2 = BuildEventAreaList(2, ddlChildTemplate_EventArea2_SelectedIndexChanged);
        upEventArea2 = BuildTemplatePanel("upEventArea2", ddlChildTemplate_EventArea2);
        childtemplaterow2.Cells.Add(BuildControlCell(upEventArea2));

        ddlChildTemplate_EventDefinition2 = BuildEventDefinitionList(2);
        upEventDefinition2 = BuildTemplatePanel("upEventDefinition2", ddlChildTemplate_EventDefinition2);
        childtemplaterow2.Cells.Add(BuildControlCell(upEventDefinition2));

        txtChildTemplate_Summary2 = BuildSummaryTextBox(2);
        childtemplaterow2.Cells.Add(BuildControlCell(txtChildTemplate_Summary2));

        Label37 = BuildWarningLabel(37);
        childtemplaterow2.Cells.Add(BuildControlCell(Label37));

        return childtemplaterow2;
    }

    /// <summary>
    /// Row 3 is built piece by piece here: these helpers set the row-3 fields and return the cell
    /// or list for the caller to place.
    /// </summary>
    private HtmlTableCell BuildRow3RemoveCell()
    {
        btnRemoveChildTemplate3 = BuildRemoveChildTemplateButton(3);
        return BuildControlCell(btnRemoveChildTemplate3);
    }

    private DropDownList BuildRow3EventTypeList()
    {
        ddlChildTemplate_EventType3 = BuildEventTypeList(3, ddlChildTemplate_EventType3_SelectedIndexChanged);
        return ddlChildTemplate_EventType3;
    }
}
