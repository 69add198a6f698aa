using System;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;

/// <summary>
/// The members of the administration page that its other pieces call and that no piece of the
/// first commit holds: the first load of the settings (ticketing, e-mail and self-service texts), and filling the ticket template form.
/// </summary>
public partial class Administration
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            GetTicketingSettings();
            LoadEmailSettings();
            GetSelfServiceCustomText();
        }
    }

    /// <summary>
    /// Fills the template form with the saved template: its event and description from
    /// SMTicket_Templates, and each child ticket's event type, area, definition and summary
    /// (setint 1 to 4) from SMTicket_TemplateDetails2, as btnTemplateSave_OnClick stores them.
    /// </summary>
    protected void PopulateTicketTemplateForm(int templateid)
    {
        hdnTicketTemplateID.Value = templateid.ToString();
        using (SqlConnection conn = new SqlConnection(Globals.ConnString))
        {
            SqlCommand cmd = new SqlCommand("SELECT eventid, templateDesc FROM SMTicket_Templates WHERE templateid = @templateid", conn);
            cmd.Parameters.AddWithValue("@templateid", templateid);
            DataTable template = new DataTable();
            new SqlDataAdapter(cmd).Fill(template);
            if (template.Rows.Count == 0)
                return;
            ListItem eventItem = ddlTemplateEventName.Items.FindByValue(Convert.ToString(template.Rows[0]["eventid"]));
            if (eventItem != null)
            {
                ddlTemplateEventName.ClearSelection();
                eventItem.Selected = true;
            }
            txtTemplateDescription.Text = Convert.ToString(template.Rows[0]["templateDesc"]);

            SqlCommand details = new SqlCommand("SELECT setint, setstr, templatenum FROM SMTicket_TemplateDetails2 WHERE templateid = @templateid ORDER BY templatenum, setint", conn);
            details.Parameters.AddWithValue("@templateid", templateid);
            DataTable rows = new DataTable();
            new SqlDataAdapter(details).Fill(rows);
            DropDownList[] types = { ddlChildTemplate_EventType1, ddlChildTemplate_EventType2, ddlChildTemplate_EventType3, ddlChildTemplate_EventType4, ddlChildTemplate_EventType5 };
            DropDownList[] areas = { ddlChildTemplate_EventArea1, ddlChildTemplate_EventArea2, ddlChildTemplate_EventArea3, ddlChildTemplate_EventArea4, ddlChildTemplate_EventArea5 };
            DropDownList[] definitions = { ddlChildTemplate_EventDefinition1, ddlChildTemplate_EventDefinition2, ddlChildTemplate_EventDefinition3, ddlChildTemplate_EventDefinition4, ddlChildTemplate_EventDefinition5 };
            TextBox[] summaries = { txtChildTemplate_Summary1, txtChildTemplate_Summary2, txtChildTemplate_Summary3, txtChildTemplate_Summary4, txtChildTemplate_Summary5 };
            foreach (DataRow row in rows.Rows)
            {
                int child = Convert.ToInt32(row["templatenum"]) - 1;
                if (child < 0 || child > 4)
                    continue;
                string value = Convert.ToString(row["setstr"]);
                switch (Convert.ToInt32(row["setint"]))
                {
                    case 1: Select(types[child], value); break;
                    case 2: Select(areas[child], value); break;
                    case 3: Select(definitions[child], value); break;
                    case 4: summaries[child].Text = value; break;
                }
            }
        }
    }

    private static void Select(DropDownList list, string value)
    {
        ListItem item = list.Items.FindByValue(value);
        if (item == null)
            return;
        list.ClearSelection();
        item.Selected = true;
    }
}
