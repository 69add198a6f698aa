/*
 * Code-behind for an administration page that fills email-template drop-down lists, cascades event
 * type, area and definition choices across five child-template rows, serves SLA business hours to
 * client script, and lists, adds and deletes blackout dates. Lookup helpers and SQL tables supply
 * the data, which is bound to drop-down lists or a grid, after which the owning UpdatePanels are
 * refreshed so that only those regions are redrawn. The blackout handlers share the page's siteid
 * field, which is filled on demand from the first site returned for the current user. The static
 * web method cannot reach that field or any control, so it repeats the site lookup itself and
 * falls back to "1".
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using ixvito.SyboTrac.WebGUI;
using System.Collections.Generic;
using System.Web.Services;
using System.Data.SqlClient;
using ZalnoRel;
using GarlaVoEmailTemplate;
public partial class Administration : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// This function calls methods to populate the email templates panels with their appropriate info.
    /// </summary>
    protected void populateEmailTemplatesList()
    {
        // Three separate lists keep the open, update and close templates apart, so each drop-down
        // shows only its own category.
        List<EmailTemplate> templates_open = new List<EmailTemplate>();
        List<EmailTemplate> templates_update = new List<EmailTemplate>();
        List<EmailTemplate> templates_close = new List<EmailTemplate>();

        EmailTemplateExtensions.LoadAllOpenTemplates(templates_open, false);
        EmailTemplateExtensions.LoadAllUpdateTemplates(templates_update, false);
        EmailTemplateExtensions.LoadAllCloseTemplates(templates_close, false);

        // Clearing first ensures that a repeated call rebinds from scratch rather than stacking
        // stale entries before the new ones.
        ddlEventOpenTemplate.Items.Clear();
        ddlEventUpdateTemplate.Items.Clear();
        ddlEventCloseTemplate.Items.Clear();

        ddlEventOpenTemplate.DataSource = templates_open;
        // DataTextField and DataValueField are resolved by property name on each EmailTemplate, so
        // these strings must match the public property names exactly.
        ddlEventOpenTemplate.DataTextField = "name";
        ddlEventOpenTemplate.DataValueField = "id";
        ddlEventOpenTemplate.DataBind();
        ddlEventUpdateTemplate.DataSource = templates_update;
        ddlEventUpdateTemplate.DataTextField = "name";
        ddlEventUpdateTemplate.DataValueField = "id";
        ddlEventUpdateTemplate.DataBind();
        ddlEventCloseTemplate.DataSource = templates_close;
        ddlEventCloseTemplate.DataTextField = "name";
        ddlEventCloseTemplate.DataValueField = "id";
        ddlEventCloseTemplate.DataBind();

        // UpdatePanel.Update throws InvalidOperationException unless the panel's UpdateMode is
        // Conditional, and it has to be called before the page renders.
        upEventOpenTemplate.Update();
        upEventUpdateTemplate.Update();
        upEventCloseTemplate.Update();
    }

    /// <summary>
    /// This function populates the view email templates dropdown list.
    /// </summary>
    protected void populateEmailTemplateList()
    {
        // Unlike the method above, this loads every template into one list for the single template
        // selector.
        List<EmailTemplate> templatesList = new List<EmailTemplate>();
        EmailTemplateExtensions.LoadAllTemplates(templatesList, false);

        ddlEmailTemplates.Items.Clear();
        ddlEmailTemplates.DataSource = templatesList;
        ddlEmailTemplates.DataTextField = "name";
        ddlEmailTemplates.DataValueField = "id";
        ddlEmailTemplates.DataBind();

        upEmailTemplateSelect.Update();
    }

    protected void ddlEventPriority_SelectedIndexChanged(object sender, EventArgs e)
    {
        // SelectedItem is null when the list has no items, so this line relies on the priority
        // list holding at least one entry.
        txtEventPriority.Text = ddlEventPriority.SelectedItem.Text;
        upEventPriority2.Update();
    }

    /// <summary>
    /// Rebuilds the area and definition lists for row 1 from the chosen event type; rows 2 to 5
    /// below follow the same steps on their own controls.
    /// </summary>
    protected void ddlChildTemplate_EventType1_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Both dependent lists are cleared, so a definition from the previous type cannot survive
        // a change of type.
        ddlChildTemplate_EventArea1.Items.Clear();
        ddlChildTemplate_EventDefinition1.Items.Clear();
        // Convert.ToInt32 throws FormatException if SelectedValue is empty, for example when the
        // type list has no items.
        ddlChildTemplate_EventArea1.DataSource = SMEvent.GetEventAreaList(Convert.ToInt32(ddlChildTemplate_EventType1.SelectedValue));
        ddlChildTemplate_EventArea1.DataValueField = "id";
        ddlChildTemplate_EventArea1.DataTextField = "name";
        ddlChildTemplate_EventArea1.DataBind();
        // The "------" placeholder with value "0" is inserted only after DataBind, because binding
        // would otherwise replace it.
        ddlChildTemplate_EventArea1.Items.Insert(0, new ListItem("------", "0"));
        // Definitions are fetched for whatever the area list reports as selected once the
        // placeholder is in place; if that is the placeholder, the lookup runs with 0.
        ddlChildTemplate_EventDefinition1.DataSource = SMEvent.GetEventDefinitionList(Convert.ToInt32(ddlChildTemplate_EventArea1.SelectedValue));
        ddlChildTemplate_EventDefinition1.DataValueField = "id";
        ddlChildTemplate_EventDefinition1.DataTextField = "name";
        ddlChildTemplate_EventDefinition1.DataBind();
        ddlChildTemplate_EventDefinition1.Items.Insert(0, new ListItem("------", "0"));
        upEventArea1.Update();
        upEventDefinition1.Update();
    }
    /// <summary>
    /// Only the definition list depends on the area, so this handler leaves the area list and the
    /// type list untouched.
    /// </summary>
    protected void ddlChildTemplate_EventArea1_SelectedIndexChanged(object sender, EventArgs e)
    {
        ddlChildTemplate_EventDefinition1.Items.Clear();
        // If the user picks the placeholder, its value "0" becomes 0 and the definition lookup is
        // called with that id.
        ddlChildTemplate_EventDefinition1.DataSource = SMEvent.GetEventDefinitionList(Convert.ToInt32(ddlChildTemplate_EventArea1.SelectedValue));
        ddlChildTemplate_EventDefinition1.DataValueField = "id";
        ddlChildTemplate_EventDefinition1.DataTextField = "name";
        ddlChildTemplate_EventDefinition1.DataBind();
        ddlChildTemplate_EventDefinition1.Items.Insert(0, new ListItem("------", "0"));
        upEventDefinition1.Update();
    }

    /// <summary>
    /// Row 2 copy of the type handler; it touches only the controls that end in 2.
    /// </summary>
    protected void ddlChildTemplate_EventType2_SelectedIndexChanged(object sender, EventArgs e)
    {
        ddlChildTemplate_EventArea2.Items.Clear();
        ddlChildTemplate_EventDefinition2.Items.Clear();
        ddlChildTemplate_EventArea2.DataSource = SMEvent.GetEventAreaList(Convert.ToInt32(ddlChildTemplate_EventType2.SelectedValue));
        ddlChildTemplate_EventArea2.DataValueField = "id";
        ddlChildTemplate_EventArea2.DataTextField = "name";
        ddlChildTemplate_EventArea2.DataBind();
        ddlChildTemplate_EventArea2.Items.Insert(0, new ListItem("------", "0"));
        ddlChildTemplate_EventDefinition2.DataSource = SMEvent.GetEventDefinitionList(Convert.ToInt32(ddlChildTemplate_EventArea2.SelectedValue));
        ddlChildTemplate_EventDefinition2.DataValueField = "id";
        ddlChildTemplate_EventDefinition2.DataTextField = "name";
        ddlChildTemplate_EventDefinition2.DataBind();
        ddlChildTemplate_EventDefinition2.Items.Insert(0, new ListItem("------", "0"));
        upEventArea2.Update();
        upEventDefinition2.Update();
    }
    /// <summary>
    /// Row 2 copy of the area handler.
    /// </summary>
    protected void ddlChildTemplate_EventArea2_SelectedIndexChanged(object sender, EventArgs e)
    {
        ddlChildTemplate_EventDefinition2.Items.Clear();
        ddlChildTemplate_EventDefinition2.DataSource = SMEvent.GetEventDefinitionList(Convert.ToInt32(ddlChildTemplate_EventArea2.SelectedValue));
        ddlChildTemplate_EventDefinition2.DataValueField = "id";
        ddlChildTemplate_EventDefinition2.DataTextField = "name";
        ddlChildTemplate_EventDefinition2.DataBind();
        ddlChildTemplate_EventDefinition2.Items.Insert(0, new ListItem("------", "0"));
        upEventDefinition2.Update();
    }

    /// <summary>
    /// Row 3 copy of the type handler.
    /// </summary>
    protected void ddlChildTemplate_EventType3_SelectedIndexChanged(object sender, EventArgs e)
    {
        ddlChildTemplate_EventArea3.Items.Clear();
        ddlChildTemplate_EventDefinition3.Items.Clear();
        ddlChildTemplate_EventArea3.DataSource = SMEvent.GetEventAreaList(Convert.ToInt32(ddlChildTemplate_EventType3.SelectedValue));
        ddlChildTemplate_EventArea3.DataValueField = "id";
        ddlChildTemplate_EventArea3.DataTextField = "name";
        ddlChildTemplate_EventArea3.DataBind();
        ddlChildTemplate_EventArea3.Items.Insert(0, new ListItem("------", "0"));
        ddlChildTemplate_EventDefinition3.DataSource = SMEvent.GetEventDefinitionList(Convert.ToInt32(ddlChildTemplate_EventArea3.SelectedValue));
        ddlChildTemplate_EventDefinition3.DataValueField = "id";
        ddlChildTemplate_EventDefinition3.DataTextField = "name";
        ddlChildTemplate_EventDefinition3.DataBind();
        ddlChildTemplate_EventDefinition3.Items.Insert(0, new ListItem("------", "0"));
        upEventArea3.Update();
        upEventDefinition3.Update();
    }
    /// <summary>
    /// Row 3 copy of the area handler.
    /// </summary>
    protected void ddlChildTemplate_EventArea3_SelectedIndexChanged(object sender, EventArgs e)
    {
        ddlChildTemplate_EventDefinition3.Items.Clear();
        ddlChildTemplate_EventDefinition3.DataSource = SMEvent.GetEventDefinitionList(Convert.ToInt32(ddlChildTemplate_EventArea3.SelectedValue));
        ddlChildTemplate_EventDefinition3.DataValueField = "id";
        ddlChildTemplate_EventDefinition3.DataTextField = "name";
        ddlChildTemplate_EventDefinition3.DataBind();
        ddlChildTemplate_EventDefinition3.Items.Insert(0, new ListItem("------", "0"));
        upEventDefinition3.Update();
    }

    /// <summary>
    /// Row 4 copy of the type handler.
    /// </summary>
    protected void ddlChildTemplate_EventType4_SelectedIndexChanged(object sender, EventArgs e)
    {
        ddlChildTemplate_EventArea4.Items.Clear();
        ddlChildTemplate_EventDefinition4.Items.Clear();
        ddlChildTemplate_EventArea4.DataSource = SMEvent.GetEventAreaList(Convert.ToInt32(ddlChildTemplate_EventType4.SelectedValue));
        ddlChildTemplate_EventArea4.DataValueField = "id";
        ddlChildTemplate_EventArea4.DataTextField = "name";
        ddlChildTemplate_EventArea4.DataBind();
        ddlChildTemplate_EventArea4.Items.Insert(0, new ListItem("------", "0"));
        ddlChildTemplate_EventDefinition4.DataSource = SMEvent.GetEventDefinitionList(Convert.ToInt32(ddlChildTemplate_EventArea4.SelectedValue));
        ddlChildTemplate_EventDefinition4.DataValueField = "id";
        ddlChildTemplate_EventDefinition4.DataTextField = "name";
        ddlChildTemplate_EventDefinition4.DataBind();
        ddlChildTemplate_EventDefinition4.Items.Insert(0, new ListItem("------", "0"));
        upEventArea4.Update();
        upEventDefinition4.Update();
    }
    /// <summary>
    /// Row 4 copy of the area handler.
    /// </summary>
    protected void ddlChildTemplate_EventArea4_SelectedIndexChanged(object sender, EventArgs e)
    {
        ddlChildTemplate_EventDefinition4.Items.Clear();
        ddlChildTemplate_EventDefinition4.DataSource = SMEvent.GetEventDefinitionList(Convert.ToInt32(ddlChildTemplate_EventArea4.SelectedValue));
        ddlChildTemplate_EventDefinition4.DataValueField = "id";
        ddlChildTemplate_EventDefinition4.DataTextField = "name";
        ddlChildTemplate_EventDefinition4.DataBind();
        ddlChildTemplate_EventDefinition4.Items.Insert(0, new ListItem("------", "0"));
        upEventDefinition4.Update();
    }

    /// <summary>
    /// Row 5 copy of the type handler.
    /// </summary>
    protected void ddlChildTemplate_EventType5_SelectedIndexChanged(object sender, EventArgs e)
    {
        ddlChildTemplate_EventArea5.Items.Clear();
        ddlChildTemplate_EventDefinition5.Items.Clear();
        ddlChildTemplate_EventArea5.DataSource = SMEvent.GetEventAreaList(Convert.ToInt32(ddlChildTemplate_EventType5.SelectedValue));
        ddlChildTemplate_EventArea5.DataValueField = "id";
        ddlChildTemplate_EventArea5.DataTextField = "name";
        ddlChildTemplate_EventArea5.DataBind();
        ddlChildTemplate_EventArea5.Items.Insert(0, new ListItem("------", "0"));
        ddlChildTemplate_EventDefinition5.DataSource = SMEvent.GetEventDefinitionList(Convert.ToInt32(ddlChildTemplate_EventArea5.SelectedValue));
        ddlChildTemplate_EventDefinition5.DataValueField = "id";
        ddlChildTemplate_EventDefinition5.DataTextField = "name";
        ddlChildTemplate_EventDefinition5.DataBind();
        ddlChildTemplate_EventDefinition5.Items.Insert(0, new ListItem("------", "0"));
        upEventArea5.Update();
        upEventDefinition5.Update();
    }
    /// <summary>
    /// Row 5 copy of the area handler.
    /// </summary>
    protected void ddlChildTemplate_EventArea5_SelectedIndexChanged(object sender, EventArgs e)
    {
        ddlChildTemplate_EventDefinition5.Items.Clear();
        ddlChildTemplate_EventDefinition5.DataSource = SMEvent.GetEventDefinitionList(Convert.ToInt32(ddlChildTemplate_EventArea5.SelectedValue));
        ddlChildTemplate_EventDefinition5.DataValueField = "id";
        ddlChildTemplate_EventDefinition5.DataTextField = "name";
        ddlChildTemplate_EventDefinition5.DataBind();
        ddlChildTemplate_EventDefinition5.Items.Insert(0, new ListItem("------", "0"));
        upEventDefinition5.Update();
    }

    protected void ddlTemplateEventName_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Selection is copied by index rather than by value, so it picks the matching event only
        // if all six lists hold their items in the same order; an index beyond a list's range
        // throws ArgumentOutOfRangeException.
        ddlChildTemplate_EventType1.SelectedIndex = ddlTemplateEventName.SelectedIndex;
        ddlChildTemplate_EventType2.SelectedIndex = ddlTemplateEventName.SelectedIndex;
        ddlChildTemplate_EventType3.SelectedIndex = ddlTemplateEventName.SelectedIndex;
        ddlChildTemplate_EventType4.SelectedIndex = ddlTemplateEventName.SelectedIndex;
        ddlChildTemplate_EventType5.SelectedIndex = ddlTemplateEventName.SelectedIndex;
        // Each type panel is refreshed so the browser shows the new type selection in all five
        // rows.
        upEventType1.Update();
        upEventType2.Update();
        upEventType3.Update();
        upEventType4.Update();
        upEventType5.Update();
        // Setting SelectedIndex in code does not raise SelectedIndexChanged, so each row's handler
        // is called directly to rebuild its area and definition lists; passing null is harmless
        // because the handlers never read sender or e.
        ddlChildTemplate_EventType1_SelectedIndexChanged(null, EventArgs.Empty);
        ddlChildTemplate_EventType2_SelectedIndexChanged(null, EventArgs.Empty);
        ddlChildTemplate_EventType3_SelectedIndexChanged(null, EventArgs.Empty);
        ddlChildTemplate_EventType4_SelectedIndexChanged(null, EventArgs.Empty);
        ddlChildTemplate_EventType5_SelectedIndexChanged(null, EventArgs.Empty);
    }

    // Fill the SLA Hours timeslots with data from database!!
    [WebMethod]
    public static BusinessDay[] BindSLAHours()
    {
        // Being static, this method has no page instance, so it cannot use the siteid field and
        // works out the site again below.
        DataTable dt = new DataTable();
        List<BusinessDay> slaHoursList = new List<BusinessDay>();

        // Fallback used when the current user has no sites.
        var siteid = "1";

        // Since the user in theory only has access to one site's settings, grab
        // the site ID of the available site settings (they'll ALL have the same value.)
        List<string> sitelist = UserDetails.GetSitesForUser(UserDetails.GetCurrentUserName());
        if (sitelist.Count > 0)
            siteid = sitelist[0];

        // The using block disposes the connection even if Fill throws, so the explicit Close is
        // only reached on success.
        using (SqlConnection myConnection = new SqlConnection((string)Globals.ConnString))
        {
            // In SQL Server a subquery compared with = must return at most one row, otherwise the
            // command fails; if no SLA row matches, the comparison yields no rows and the method
            // returns an empty array.
            SqlCommand myCommand = new SqlCommand("SELECT dayInWeek, startTime, endTime FROM SLA_BusinessDays WHERE slaID = (SELECT id FROM SLA WHERE siteID = @siteid)", myConnection);
            myCommand.Parameters.AddWithValue("@siteid", siteid);
            myConnection.Open();
            SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);
            // Fill opens and closes the connection itself when it is closed; here it is already
            // open, so it stays open until Close.
            myAdapter.Fill(dt);
            myConnection.Close();
        }

        BusinessDay tmp;
        foreach (DataRow dr in dt.Rows)
        {
            tmp = new BusinessDay();
            // The cast to WeekDay accepts any integer without a range check, and a NULL dayInWeek
            // makes Convert.ToInt32 throw InvalidCastException.
            tmp.day = (WeekDay)(Convert.ToInt32(dr[0]));

            // The time values need to be turned into a string to preserve the time formatting,
            // and then later converted into multiple arrays in embedded client-side JavaScript
            // code.
            tmp.startTime = dr[1].ToString();
            // A NULL time becomes an empty string here, because DBNull.ToString returns
            // String.Empty.
            tmp.endTime = dr[2].ToString();

            slaHoursList.Add(tmp);
        }

        // The array is serialized for the calling script; one element is produced for each
        // SLA_BusinessDays row, in the order the database returns them.
        return slaHoursList.ToArray();
    }

    /// <summary>
    /// Besides loading the grid, this resets the three entry boxes, so every caller that refreshes
    /// the list also clears any input the user typed.
    /// </summary>
    public void getBODates(string siteid)
    {
        // Binding null first empties the grid, so it appears blank if the query below throws.
        gvBlackoutDatesDisplay.DataSource = null;
        gvBlackoutDatesDisplay.DataBind();
        txtBOStartDate.Text = string.Empty;
        txtBOEndDate.Text = string.Empty;
        txtBONotes.Text = string.Empty;
        DataSet ds = new DataSet();
        using (SqlConnection myConnection = new SqlConnection((string)Globals.ConnString))
        {
            // Only blackouts whose endDate is now or later are listed, so a period that ended
            // yesterday at 23:59:59 drops out of the grid today; rows are sorted by startDate.
            SqlCommand myCommand = new SqlCommand("SELECT * FROM SLA_BlackoutDates WHERE endDate >= @currDate AND slaID = (SELECT id FROM SLA WHERE siteID=@siteid) ORDER BY startDate ASC", myConnection);
            // DateTime.Now is the web server's local time, so the cutoff follows the server clock
            // rather than the database's.
            myCommand.Parameters.AddWithValue("@currDate", DateTime.Now);
            myCommand.Parameters.AddWithValue("@siteid", siteid);
            myConnection.Open();
            SqlDataAdapter myAdapter = new SqlDataAdapter();
            myAdapter.SelectCommand = myCommand;
            myAdapter.Fill(ds);
            myConnection.Close();
        }
        // Fill creates Tables[0] from the result schema even when no rows match, so an empty
        // result shows an empty grid.
        gvBlackoutDatesDisplay.DataSource = ds.Tables[0];
        gvBlackoutDatesDisplay.DataBind();
        upBlackoutDates.Update();
    }

    protected void btnAddEntry_Click(object sender, EventArgs e)
    {
        // We need the site ID for this site management.
        if (siteid == string.Empty)
        {
            List<string> sitelist = UserDetails.GetSitesForUser(UserDetails.GetCurrentUserName());
            if (sitelist.Count > 0)
                siteid = sitelist[0];
        }

        // All three inputs must be non-empty or the insert is skipped, but the list is still
        // reloaded afterwards, which also clears the partial input.
        if (txtBOStartDate.Text != string.Empty && txtBOEndDate.Text != string.Empty && txtBONotes.Text != string.Empty)
        {
            string start = txtBOStartDate.Text;
            // Appending 23:59:59 extends the blackout to the end of its last day; an end of "X" is
            // stored as "X 23:59:59", and SQL Server converts that string to a date value.
            string end = txtBOEndDate.Text + " 23:59:59";
            string notes = txtBONotes.Text;
            using (SqlConnection myConnection = new SqlConnection((string)Globals.ConnString))
            {
                // The slaID comes from the same scalar subquery used by the queries above, so the
                // one-row rule applies here as well.
                SqlCommand myCommand = new SqlCommand("INSERT INTO SLA_BlackoutDates (startDate, endDate, notes, slaID) VALUES (@start, @end, @notes, (SELECT id FROM SLA WHERE siteID=@siteid))", myConnection);
                myCommand.Parameters.AddWithValue("@start", start);
                myCommand.Parameters.AddWithValue("@end", end);
                myCommand.Parameters.AddWithValue("@notes", notes);
                myCommand.Parameters.AddWithValue("@siteid", siteid);
                myConnection.Open();
                myCommand.ExecuteNonQuery();
                myConnection.Close();
            }
        }
        // Reloading after the insert shows the new row and empties the entry boxes.
        getBODates(siteid);
        upBlackoutDates.Update();
    }

    protected void gvBlackoutDatesDisplay_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        // Other grid commands skip the delete but still reach the refresh below.
        if (e.CommandName == "DeleteBO")
        {
            // The command argument is used as the id of the SLA_BlackoutDates record, not as a
            // grid row index, and a non-numeric argument makes Convert.ToInt32 throw.
            int row = Convert.ToInt32(e.CommandArgument);
            using (SqlConnection myConnection = new SqlConnection((string)Globals.ConnString))
            {
                // The delete filters by id only, so the record is removed whichever site it
                // belongs to.
                SqlCommand myCommand = new SqlCommand("DELETE FROM SLA_BlackoutDates WHERE id = @id", myConnection);
                myCommand.Parameters.AddWithValue("@id", row);
                myConnection.Open();
                myCommand.ExecuteNonQuery();
                myConnection.Close();
            }
        }
        // When siteid is still empty and the user has no sites, the grid is not reloaded and keeps
        // showing its previous rows.
        if (siteid != string.Empty)
        {
            getBODates(siteid);
        }
        else
        {
            // We need the site ID for this part of the site management.
            List<string> sitelist = UserDetails.GetSitesForUser(UserDetails.GetCurrentUserName());
            if (sitelist.Count > 0)
            {
                siteid = sitelist[0];
                getBODates(siteid);
            }
        }
        upBlackoutDates.Update();
    }

}
