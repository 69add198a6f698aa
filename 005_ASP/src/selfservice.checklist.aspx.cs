using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// The members of the self-service checklist template that selfservice.2.aspx.cs calls and no piece
/// holds: the checklist's event/description panel, its header and question rows 1-4, the cells of
/// row 5, and CreateSelfServiceChecklist, which saves the template. Rows, fields and resource keys
/// follow the page's generated pieces (ASP/administration__selfservice_aspx.cs, ASP/selfservice.aspx.g.cs).
/// </summary>
public partial class Administration_templates_selfservice
{
    protected HiddenField hdnSelfServiceChecklistID;
    protected DropDownList ddlSelfServiceChecklist;
    protected TextBox txtSelfServiceChecklistDescription;
    protected UpdatePanel upCreateSelfServiceChecklist;
    protected HtmlTableRow SelfServiceChecklistHeader;
    protected HtmlTableRow selfServiceChecklistrow1;
    protected HtmlTableRow selfServiceChecklistrow2;
    protected HtmlTableRow selfServiceChecklistrow3;
    protected HtmlTableRow selfServiceChecklistrow4;
    protected TextBox txtSelfServiceChecklistQuestion1;
    protected TextBox txtSelfServiceChecklistQuestion2;
    protected TextBox txtSelfServiceChecklistQuestion3;
    protected TextBox txtSelfServiceChecklistQuestion4;
    protected TextBox txtSelfServiceChecklistQuestion5;
    protected DropDownList ddlSelfServiceQuestion1;
    protected DropDownList ddlSelfServiceQuestion2;
    protected DropDownList ddlSelfServiceQuestion3;
    protected DropDownList ddlSelfServiceQuestion4;
    protected DropDownList ddlSelfServiceQuestion5;
    protected GridView grdSelfServiceChecklist;

    /// <summary>
    /// Saves the checklist template: the chosen event and description go to
    /// SMTicket_SelfServiceChecklist, each question with text and its answer type to
    /// SMTicket_SelfServiceChecklistDetails. A missing description, event or question shows its
    /// warning and saves nothing. The saved questions are then shown in the preview grid.
    /// </summary>
    private void CreateSelfServiceChecklist()
    {
        lblSelfServiceChecklistWarning1.CssClass = "hide";
        lblSelfServiceChecklistWarning2.CssClass = "hide";
        lblSelfServiceChecklistWarning3.CssClass = "hide";

        TextBox[] questions = { txtSelfServiceChecklistQuestion1, txtSelfServiceChecklistQuestion2, txtSelfServiceChecklistQuestion3, txtSelfServiceChecklistQuestion4, txtSelfServiceChecklistQuestion5 };
        DropDownList[] types = { ddlSelfServiceQuestion1, ddlSelfServiceQuestion2, ddlSelfServiceQuestion3, ddlSelfServiceQuestion4, ddlSelfServiceQuestion5 };

        string description = txtSelfServiceChecklistDescription.Text.Trim();
        int eventId;
        if (description.Length == 0)
        {
            lblSelfServiceChecklistWarning1.CssClass = "";
            return;
        }
        if (!int.TryParse(ddlSelfServiceChecklist.SelectedValue, out eventId))
        {
            lblSelfServiceChecklistWarning2.CssClass = "";
            return;
        }
        if (Array.TrueForAll(questions, q => q.Text.Trim().Length == 0))
        {
            lblSelfServiceChecklistWarning3.CssClass = "";
            return;
        }

        int checklistId;
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            conn.Open();
            using (SqlCommand cmd = new SqlCommand("INSERT INTO SMTicket_SelfServiceChecklist (eventid, selfServiceChecklistDesc, selfServiceChecklistStatus) VALUES (@eventid, @desc, 1); SELECT CAST(SCOPE_IDENTITY() AS int)", conn))
            {
                cmd.Parameters.AddWithValue("@eventid", eventId);
                cmd.Parameters.AddWithValue("@desc", description);
                checklistId = Convert.ToInt32(cmd.ExecuteScalar());
            }
            for (int i = 0; i < questions.Length; i++)
            {
                if (questions[i].Text.Trim().Length == 0)
                    continue;
                using (SqlCommand cmd = new SqlCommand("INSERT INTO SMTicket_SelfServiceChecklistDetails (selfserviceChecklistID, selfserviceChecklistDetailsQuestion, selfserviceChecklistDetailsQuestionType) VALUES (@id, @question, @type)", conn))
                {
                    cmd.Parameters.AddWithValue("@id", checklistId);
                    cmd.Parameters.AddWithValue("@question", questions[i].Text.Trim());
                    cmd.Parameters.AddWithValue("@type", types[i].SelectedValue);
                    cmd.ExecuteNonQuery();
                }
            }

            DataTable details = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter("SELECT selfserviceChecklistDetailsID, selfserviceChecklistDetailsQuestion, selfserviceChecklistDetailsQuestionType FROM SMTicket_SelfServiceChecklistDetails WHERE selfserviceChecklistID = @id ORDER BY selfserviceChecklistDetailsID", conn))
            {
                da.SelectCommand.Parameters.AddWithValue("@id", checklistId);
                da.Fill(details);
            }
            grdChecklistPreview.DataSource = details;
            grdChecklistPreview.DataBind();
        }

        hdnSelfServiceChecklistID.Value = checklistId.ToString();
        lblPreviewChecklistHeader.Text = description;
        lblPreviewChecklistHeader.Visible = true;
        if (grdSelfServiceChecklist != null)
            grdSelfServiceChecklist.DataBind();
    }

    private Label BuildSelfServiceChecklistTitleLabel()
    {
        var label = new Label();
        label.ApplyStyleSheetSkin(this);
        label.ID = "Label46";
        label.Font.Bold = true;
        label.Text = GetResourceText("Admin_TixAndEvts_SelfService_ShowQuestions");
        return label;
    }

    private UpdatePanel BuildCreateSelfServiceChecklistUpdatePanel()
    {
        var panel = new UpdatePanel();
        upCreateSelfServiceChecklist = panel;
        panel.ContentTemplate = new CompiledTemplateBuilder(BuildCreateSelfServiceChecklistContent);
        panel.ID = "upCreateSelfServiceChecklist";
        panel.UpdateMode = UpdatePanelUpdateMode.Conditional;
        return panel;
    }

    private void BuildCreateSelfServiceChecklistContent(Control container)
    {
        hdnSelfServiceChecklistID = new HiddenField { ID = "hdnSelfServiceChecklistID" };
        var whenLabel = new Label { ID = "Label43", Text = GetResourceText("Admin_TixAndEvts_SelfService_WhenThisOccurs") };
        whenLabel.Font.Bold = true;
        ddlSelfServiceChecklist = new DropDownList { ID = "ddlSelfServiceChecklist", CssClass = "SelfServiceChecklistDDL", AppendDataBoundItems = true };
        txtSelfServiceChecklistDescription = new TextBox { ID = "txtSelfServiceChecklistDescription", CssClass = "SelfServiceChecklistTextbox", MaxLength = 1000 };

        container.Controls.Add(hdnSelfServiceChecklistID);
        container.Controls.Add(whenLabel);
        container.Controls.Add(new LiteralControl("<br /><br />"));
        container.Controls.Add(new Label { ID = "Label44", CssClass = "SelfServiceChecklistLabel", Text = GetResourceText("EventNameText") });
        container.Controls.Add(ddlSelfServiceChecklist);
        container.Controls.Add(new LiteralControl("<br />"));
        container.Controls.Add(new Label { ID = "Label45", CssClass = "SelfServiceChecklistLabel", Text = GetResourceText("AssetManagementDescription") });
        container.Controls.Add(txtSelfServiceChecklistDescription);
    }

    private HtmlTableRow BuildSelfServiceChecklistHeader()
    {
        var row = new HtmlTableRow();
        SelfServiceChecklistHeader = row;
        row.Attributes["class"] = "SelfServiceChecklistHeader hideSelfServiceChecklistHeader";
        row.ID = "SelfServiceChecklistHeader";
        string[] texts = { "&nbsp;", "&nbsp;", null, null };
        string[] keys = { null, null, "Admin_TixAndEvts_SelfService_QuestionText", "Admin_TixAndEvts_SelfService_ResponseInputType" };
        for (int i = 0; i < 4; i++)
        {
            var cell = new HtmlTableCell("th");
            if (keys[i] == null)
                cell.Controls.Add(new LiteralControl(texts[i]));
            else
                cell.Controls.Add(new Label { Text = GetResourceText(keys[i]) });
            row.Cells.Add(cell);
        }
        return row;
    }

    /// <summary>
    /// Fills a question row's cells: its number, the " - " button that removes it in the browser,
    /// the question text box and the answer type list (none, yes/no, text box, tick box).
    /// </summary>
    private void BuildSelfServiceChecklistRowCells(HtmlTableCellCollection cells, int number, out TextBox question, out DropDownList type)
    {
        var numberCell = new HtmlTableCell("td");
        numberCell.Controls.Add(new LiteralControl(number.ToString()));
        cells.Add(numberCell);

        var button = new Button { ID = "Button" + (number + 2), CssClass = "removeSelfServiceChecklistQuestionRow", Text = " - ", OnClientClick = "return removeSelfServiceChecklistRow(" + number + ");" };
        var buttonCell = new HtmlTableCell("td");
        buttonCell.Controls.Add(button);
        cells.Add(buttonCell);

        question = new TextBox { ID = "txtSelfServiceChecklistQuestion" + number, CssClass = "SelfServiceChecklistTextbox", MaxLength = 1000 };
        var questionCell = new HtmlTableCell("td");
        questionCell.Controls.Add(question);
        cells.Add(questionCell);

        type = new DropDownList { ID = "ddlSelfServiceQuestion" + number, CssClass = "SelfServiceChecklistDDL", AutoPostBack = false };
        type.Items.Add(new ListItem(GetResourceText("AssetManagementDDLItemNone"), "none"));
        type.Items.Add(new ListItem(GetResourceText("Admin_TixAndEvts_SelfService_YesNo"), "radio"));
        type.Items.Add(new ListItem(GetResourceText("Admin_TixAndEvts_SelfService_Textbox"), "textbox"));
        type.Items.Add(new ListItem(GetResourceText("Admin_TixAndEvts_SelfService_Checkbox"), "checkbox"));
        var typeCell = new HtmlTableCell("td");
        typeCell.Controls.Add(type);
        cells.Add(typeCell);
    }

    private HtmlTableRow BuildSelfServiceChecklistRow(int number)
    {
        var row = new HtmlTableRow();
        row.Attributes["class"] = "hdnSelfServiceChecklistRow";
        row.ID = "selfServiceChecklistrow" + number;
        return row;
    }

    private HtmlTableRow BuildSelfServiceChecklistRow1()
    {
        selfServiceChecklistrow1 = BuildSelfServiceChecklistRow(1);
        BuildSelfServiceChecklistRowCells(selfServiceChecklistrow1.Cells, 1, out txtSelfServiceChecklistQuestion1, out ddlSelfServiceQuestion1);
        return selfServiceChecklistrow1;
    }

    private HtmlTableRow BuildSelfServiceChecklistRow2()
    {
        selfServiceChecklistrow2 = BuildSelfServiceChecklistRow(2);
        BuildSelfServiceChecklistRowCells(selfServiceChecklistrow2.Cells, 2, out txtSelfServiceChecklistQuestion2, out ddlSelfServiceQuestion2);
        return selfServiceChecklistrow2;
    }

    private HtmlTableRow BuildSelfServiceChecklistRow3()
    {
        selfServiceChecklistrow3 = BuildSelfServiceChecklistRow(3);
        BuildSelfServiceChecklistRowCells(selfServiceChecklistrow3.Cells, 3, out txtSelfServiceChecklistQuestion3, out ddlSelfServiceQuestion3);
        return selfServiceChecklistrow3;
    }

    private HtmlTableRow BuildSelfServiceChecklistRow4()
    {
        selfServiceChecklistrow4 = BuildSelfServiceChecklistRow(4);
        BuildSelfServiceChecklistRowCells(selfServiceChecklistrow4.Cells, 4, out txtSelfServiceChecklistQuestion4, out ddlSelfServiceQuestion4);
        return selfServiceChecklistrow4;
    }

    private void BuildSelfServiceChecklistRow5Cells(HtmlTableCellCollection cells)
    {
        BuildSelfServiceChecklistRowCells(cells, 5, out txtSelfServiceChecklistQuestion5, out ddlSelfServiceQuestion5);
    }
}
