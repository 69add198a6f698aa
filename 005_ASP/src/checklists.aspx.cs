/*
 * Server side of a checklist admin page. LoadChecklists renders the stored checklists as divs and
 * fills the event-type dropdown. It runs on the first request and again after each save or delete
 * so both reflect the change. The save and delete handlers read the checklist id and form JSON
 * from hidden fields on postback. Static page methods return JSON for one checklist, for the event
 * types and for the locations of managed assets.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;
using System.Collections.Generic;
using System.Web.Script.Serialization;
using System.Web.Services;

public partial class Administration_checklists : System.Web.UI.Page {
    protected void Page_Load(object sender, EventArgs e) {

        // Skipped on postbacks so the dropdown's posted selection survives until the click
        // handlers read it; those handlers reload afterwards themselves.
        if (!this.Page.IsPostBack)
            LoadChecklists();
    }

    protected void LoadChecklists() {
        List<Portal.Checklist> checklists = new List<Portal.Checklist>();
        checklists.Load();

        StringBuilder html = new StringBuilder();
        foreach (Portal.Checklist l in checklists) {
            // A checklist with an empty name is shown under its translated event type name. The
            // data attributes carry the ids the page needs to pick an entry.
            html.Append("<div class='checklist' data-eventtypeid='" + l.EventTypeID + "' data-checklistid='" + l.id + "'>" + HttpUtility.HtmlEncode(l.name == string.Empty ? SMEvent.GetTranslatedTypeName(l.EventTypeID) :l.name) + "</div>");
        }
        // InnerHtml is replaced, not appended to, so calling this again after a save does not
        // duplicate entries.
        lstChecklistEvents.InnerHtml = html.ToString();


        DataTable t = SMEvent.GetEventTypeList();

        // Translate EventTypes

        foreach (DataRow dr in t.Rows) {
            // Names are translated before the sort below, so the dropdown is ordered by the text
            // users actually see.
            dr["Event_Name"] = SMEvent.GetTranslatedTypeName(dr["Event_Name"].ToString());
        }

        DataView dv = t.DefaultView;
        dv.Sort = "Event_Name asc";
        var sortedDT = dv.ToTable();
        // The placeholder is set by column position, which assumes column 0 is Event_Name and
        // column 1 is Event_ID, matching the text and value fields bound below.
        DataRow newrow = sortedDT.NewRow();
        newrow[0] = "Choose Event";
        newrow[1] = "-1";
        sortedDT.Rows.InsertAt(newrow, 0);
        ddlEventChecklist.DataSource = sortedDT;
        ddlEventChecklist.DataTextField = "Event_Name";
        ddlEventChecklist.DataValueField = "Event_ID";
        ddlEventChecklist.DataBind();

    }



    protected void btnSaveEventChecklist_Click(object sender, EventArgs e) {
        Portal.Checklist checklist = new Portal.Checklist();


        string checklistID = hdnChecklistID.Value;
        string formdata = hdnFormData.Value;
        string eventTypeID = ddlEventChecklist.SelectedValue;
        string checklistName = txtChecklistName.Text;


        // An empty hidden id leaves checklist.id unset; a non-numeric value makes Convert.ToInt32
        // throw.
        if (checklistID != string.Empty) {
            checklist.id = Convert.ToInt32(checklistID);
        }
        // The placeholder's value "-1" is not empty, so saving with no event chosen stores
        // EventTypeID -1.
        if (eventTypeID != string.Empty) {
            checklist.EventTypeID = Convert.ToInt32(eventTypeID);
        }

        checklist.json = formdata;
        // Trimming turns a whitespace-only name into an empty one, which LoadChecklists then
        // displays as the event type name.
        checklist.name = checklistName.Trim();
        
        checklist.Save();
        LoadChecklists();
    }

    protected void btnDeleteChecklist_Click(object sender, EventArgs e) {
        string checklistID = hdnChecklistID.Value;
        string formdata = hdnFormData.Value;
        string eventTypeID = ddlEventChecklist.SelectedValue;



        // The placeholder's "-1" also passes this check, so only a truly empty selection skips the
        // delete.
        if (eventTypeID != string.Empty) {
            Portal.Checklist checklist = new Portal.Checklist();
            if (checklistID!=String.Empty) checklist.id=Convert.ToInt32(checklistID);
            checklist.Delete();

        }

        LoadChecklists();

    }

    [WebMethod]
    public static string FetchChecklist(int id) {

        string results = string.Empty;
        results = PortalExtensions.Utility.GetChecklistJSON(id);

        return results;
    }



    [WebMethod]
    public static string FetchEvents() {

        string results = string.Empty;

        DataTable dt = SMEvent.GetEventTypeList();

        JavaScriptSerializer serializer = new JavaScriptSerializer();
        List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
        Dictionary<string, object> row;

        // Event_Name becomes "label" and every other column "value". A row ("Fire", 3) serializes
        // as {"label":"Fire","value":3}. A second non-name column would repeat the "value" key and
        // make Add throw.
        foreach (DataRow dr in dt.Rows) {
            row = new Dictionary<string, object>();
            foreach (DataColumn col in dt.Columns) {
                row.Add((col.ColumnName == "Event_Name" ? "label" : "value"), dr[col]);   
            }
            rows.Add(row);
        }

        return serializer.Serialize(rows);
    }


    [WebMethod]
    public static string FetchLocations() {

        string results = string.Empty;

        DataTable dt = GetLocations();

        JavaScriptSerializer serializer = new JavaScriptSerializer();
        List<Dictionary<string, object>> rows = new List<Dictionary<string, object>>();
        Dictionary<string, object> row;

        foreach (DataRow dr in dt.Rows) {
            row = new Dictionary<string, object>();
            foreach (DataColumn col in dt.Columns) {
                // Same mapping as FetchEvents, keyed on the Location column.
                row.Add((col.ColumnName == "Location" ? "label" : "value"), dr[col]);
            }
            rows.Add(row);
        }

        return serializer.Serialize(rows);
    }


    public static DataTable GetLocations() {
        DataTable ds = new DataTable();

        using (SqlConnection conn = new SqlConnection(Globals.ConnString)) {
            // The LEFT JOIN keeps managed assets with no matching location as null rows, and
            // DISTINCT collapses those into a single row.
            string sql = "SELECT Distinct L.Location, L.Location_ID FROM Assets A LEFT JOIN AssetLocation L ON A.Location_ID = L.Location_ID WHERE A.Is_Managed = 1 ORDER BY [Location] ASC";
            SqlCommand cmd = new SqlCommand(sql, conn);
            conn.Open();
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            sda.Fill(ds);
            conn.Close();
        }
        // Sort other than ORDER BY as per requirement

        DataView dv = ds.DefaultView;
        dv.Sort = "location asc";
        ds = dv.ToTable();


        return ds;
    }
}
