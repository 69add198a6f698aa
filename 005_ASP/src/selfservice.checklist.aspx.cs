using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// The members of the self-service checklist template that selfservice.ChecklistPanels.aspx.cs calls and no piece
/// holds: the checklist's event/description panel, its header and question rows 1-4, the cells of
/// row 5, and CreateSelfServiceChecklist, which saves the template. Rows, fields and resource keys
/// follow the page's generated pieces (ASP/administration__selfservice_aspx.cs, ASP/selfservice.aspx.g.cs).
/// It also holds the handlers that the generated class ASP.administration__selfservice_aspx wires and no piece holds.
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
    /// <summary>The form's five question boxes, in row order.</summary>
    private TextBox[] Questions
    {
        get { return new[] { txtSelfServiceChecklistQuestion1, txtSelfServiceChecklistQuestion2, txtSelfServiceChecklistQuestion3, txtSelfServiceChecklistQuestion4, txtSelfServiceChecklistQuestion5 }; }
    }

    /// <summary>The answer types of the five questions, in row order.</summary>
    private DropDownList[] QuestionTypes
    {
        get { return new[] { ddlSelfServiceQuestion1, ddlSelfServiceQuestion2, ddlSelfServiceQuestion3, ddlSelfServiceQuestion4, ddlSelfServiceQuestion5 }; }
    }

    /// <summary>The questions of that checklist, in the order they were saved.</summary>
    private static DataTable ChecklistQuestions(int checklistId)
    {
        return DbHelper.Fill("SELECT selfserviceChecklistDetailsID, selfserviceChecklistDetailsQuestion, selfserviceChecklistDetailsQuestionType FROM SMTicket_SelfServiceChecklistDetails WHERE selfserviceChecklistID = @id ORDER BY selfserviceChecklistDetailsID", "@id", checklistId);
    }

    private void CreateSelfServiceChecklist()
    {
        lblSelfServiceChecklistWarning1.CssClass = "hide";
        lblSelfServiceChecklistWarning2.CssClass = "hide";
        lblSelfServiceChecklistWarning3.CssClass = "hide";

        TextBox[] questions = Questions;
        DropDownList[] types = QuestionTypes;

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
        }
        grdChecklistPreview.DataSource = ChecklistQuestions(checklistId);
        grdChecklistPreview.DataBind();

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

    #region Handlers the generated class (ASP.administration__selfservice_aspx) wires

    protected RadioButtonList rdoAllowAttachments;
    protected UpdatePanel upSelfServiceChecklists;

    /// <summary>
    /// Whether self-service users may attach files, stored as the ticket attachment setting; the
    /// same handler of the administration page (024_ASP/src/Administration_aspx.cs), joined here.
    /// </summary>
    protected void rdoAllowAttachments_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        TicketAttachmentSettings.AttachmentSettings.AllowSelfServiceAttachments = Convert.ToInt32(rdoAllowAttachments.SelectedValue);
    }

    // The first commit holds these four only empty (_selfservice.aspx.cs, left out of the build for its other base
    // class PageBase): no file says where these settings are kept.
    protected void rdoShowRetiredAssets_OnSelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void rdoDefaultAssetFilter_OnSelectedIndexChanged(object sender, EventArgs e)
    {
    }

    protected void ddlExpandEventTAD_OnSelectedIndexChanged(Object sender, EventArgs e)
    {
    }

    protected void ddlCustomerInformation_OnSelectedIndexChanged(Object sender, EventArgs e)
    {
    }

    // No file of this program holds a body for these (the branding handlers of 024_ASP/src/Administration.12.aspx.cs
    // are another program's, on showandtell.shared site parameters): the page's branding, its locations list and
    // the grid's pre-render do nothing here.
    protected void btnBrandingSave_click(object sender, EventArgs e)
    {
    }

    protected void btnBrandingClear_click(object sender, EventArgs e)
    {
    }

    protected void ddlSiteList_Changed(object sender, EventArgs e)
    {
    }

    protected void gridSelfServiceChecklist_OnPreRender(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Shows the allow-attachments setting as stored, on the page's first load.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack && rdoAllowAttachments != null)
        {
            rdoAllowAttachments.Items.FindByValue(TicketAttachmentSettings.AttachmentSettings.AllowSelfServiceAttachments.ToString()).Selected = true;
        }
    }

    /// <summary>
    /// Opens an empty checklist form: no checklist id, the events to choose from, no description
    /// and no questions.
    /// </summary>
    protected void btnCreateSelfServiceChecklist_OnClick(object sender, EventArgs e)
    {
        hdnSelfServiceChecklistID.Value = string.Empty;
        LoadSelfServiceChecklistEvents();
        ddlSelfServiceChecklist.SelectedIndex = 0;
        txtSelfServiceChecklistDescription.Text = string.Empty;
        TextBox[] questions = Questions;
        DropDownList[] types = QuestionTypes;
        for (int i = 0; i < questions.Length; i++)
        {
            questions[i].Text = string.Empty;
            types[i].SelectedIndex = 0;
        }
        lblPreviewChecklistHeader.Visible = false;
        upCreateSelfServiceChecklist.Update();
        upSelfServiceChecklistDetails.Update();
    }

    /// <summary>
    /// Fills the checklist form with the checklist whose id the page's script put in
    /// hdnSelfServiceChecklistID: its event, description and questions, and shows its questions in
    /// the preview.
    /// </summary>
    protected void btnPopulateSelfServiceChecklist_OnClick(object sender, EventArgs e)
    {
        int checklistId;
        if (!int.TryParse(hdnSelfServiceChecklistID.Value, out checklistId))
            return;

        DataTable checklist = DbHelper.Fill("SELECT eventid, selfServiceChecklistDesc FROM SMTicket_SelfServiceChecklist WHERE selfServiceChecklistID = @id", "@id", checklistId);
        DataTable details = ChecklistQuestions(checklistId);
        if (checklist.Rows.Count == 0)
            return;

        LoadSelfServiceChecklistEvents();
        ddlSelfServiceChecklist.ClearSelection();
        ListItem eventItem = ddlSelfServiceChecklist.Items.FindByValue(checklist.Rows[0]["eventid"].ToString());
        if (eventItem != null)
            eventItem.Selected = true;
        txtSelfServiceChecklistDescription.Text = checklist.Rows[0]["selfServiceChecklistDesc"].ToString();

        TextBox[] questions = Questions;
        DropDownList[] types = QuestionTypes;
        for (int i = 0; i < questions.Length; i++)
        {
            types[i].ClearSelection();
            if (i < details.Rows.Count)
            {
                questions[i].Text = details.Rows[i]["selfserviceChecklistDetailsQuestion"].ToString();
                ListItem typeItem = types[i].Items.FindByValue(details.Rows[i]["selfserviceChecklistDetailsQuestionType"].ToString());
                if (typeItem != null)
                    typeItem.Selected = true;
            }
            else
            {
                questions[i].Text = string.Empty;
            }
        }

        grdChecklistPreview.DataSource = details;
        grdChecklistPreview.DataBind();
        lblPreviewChecklistHeader.Text = txtSelfServiceChecklistDescription.Text;
        lblPreviewChecklistHeader.Visible = true;
        upCreateSelfServiceChecklist.Update();
        upSelfServiceChecklistDetails.Update();
        upChecklistPreview.Update();
    }

    /// <summary>
    /// The events a checklist can belong to, after the empty choice, once.
    /// </summary>
    private void LoadSelfServiceChecklistEvents()
    {
        if (ddlSelfServiceChecklist.Items.Count > 1)
            return;
        ddlSelfServiceChecklist.Items.Clear();
        ddlSelfServiceChecklist.Items.Add(new ListItem("", ""));
        ddlSelfServiceChecklist.DataSource = DbHelper.Fill("SELECT Event_ID, Event_Name FROM SMEvents ORDER BY Event_Name");
        ddlSelfServiceChecklist.DataTextField = "Event_Name";
        ddlSelfServiceChecklist.DataValueField = "Event_ID";
        ddlSelfServiceChecklist.DataBind();
    }

    /// <summary>
    /// Handles the checklist grid's commands: "deleteChecklist" deletes the checklist whose id is
    /// the command argument, with its questions; any other command is ignored.
    /// </summary>
    protected void gridSelfServiceChecklist_OnRowCommand(object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "deleteChecklist")
        {
            String checklistid = e.CommandArgument.ToString();

            DbHelper.Execute("DELETE FROM SMTicket_SelfServiceChecklist WHERE selfServiceChecklistID = @checklistid", "@checklistid", checklistid);
            DbHelper.Execute("DELETE FROM SMTicket_SelfServiceChecklistDetails WHERE selfserviceChecklistID = @checklistid", "@checklistid", checklistid);

            this.grdSelfServiceChecklist.DataBind();
            this.upSelfServiceChecklists.Update();
        }
    }

    /// <summary>
    /// Shows each checklist's event by name and selects its stored status (1 enabled, 0 disabled)
    /// in the row's status list.
    /// </summary>
    protected void gridSelfServiceChecklist_OnRowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[1].Text = SMEvent.GetTranslatedTypeName(SMEvent.GetEventNameForEventID(Convert.ToInt32(e.Row.Cells[1].Text)));

            var status = (RadioButtonList)e.Row.Cells[3].FindControl("rdoSelfServiceChecklistStatus");
            var hdnStatus = (HiddenField)e.Row.Cells[3].FindControl("hdnSelfServiceChecklistStatus");

            if (hdnStatus.Value == "0")
                status.Items.FindByValue("0").Selected = true;
            else
                status.Items.FindByValue("1").Selected = true;
        }
    }

    /// <summary>
    /// Saves a checklist's status as soon as its row's status list changes.
    /// </summary>
    protected void rdoSelfServiceChecklistStatus_OnSelectedIndexChanged(object sender, EventArgs e)
    {
        var rdoList = (RadioButtonList)sender;
        var status = Convert.ToInt32(rdoList.SelectedValue);

        // the list sits in a grid row, whose status cell holds the checklist's id
        var row = (GridViewRow)rdoList.NamingContainer;
        var hdnChecklistID = (HiddenField)row.Cells[3].FindControl("hdnSelfServiceChecklistID");
        int checklistID = Convert.ToInt32(hdnChecklistID.Value);

        DbHelper.Execute("UPDATE SMTicket_SelfServiceChecklist SET selfServiceChecklistStatus = @status WHERE selfServiceChecklistID = @checklistid", "@status", status, "@checklistid", checklistID);
    }

    #endregion
}
