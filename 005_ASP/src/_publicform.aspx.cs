/*
 * Fills three drop-downs (checklists, event types, sites) on the first request, builds and saves a
 * public form from the chosen values when the save button posts back, and offers static web
 * methods that list, load, save and delete public forms as JSON strings for client script. Each
 * drop-down starts with a "..." item whose value is empty, and the server-side save runs only when
 * none of the three lists is left on that item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using static Portal;
using System.Web.Services;
using System.Web.Script.Serialization;

public partial class Administration_publicform : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Binding only on the first request keeps the user's selections across postbacks, because
        // rebinding would clear them.
        if (!this.Page.IsPostBack)
        {
            PopulateDropDowns();
        }        
    }

    protected void PopulateDropDowns()
    {
        //Check DropDown
        var Checklists = new List<Checklist>();
        Checklists.Load();

        ddlChecklist.Items.Clear();
        ddlChecklist.DataSource = Checklists.OrderBy(o => o.name).ToList();
        ddlChecklist.DataTextField = "name";
        ddlChecklist.DataValueField = "id";
        ddlChecklist.DataBind();
        // The placeholder is inserted after DataBind so that it sits at index 0 with an empty
        // value, which the save handler treats as no selection.
        ddlChecklist.Items.Insert(0, new ListItem("...", ""));
        ddlChecklist.ClearSelection();

        //Event Type DropDown
        var SMEvents = new List<SMEvent>();

        SMEvents = SMEvent.LoadAllEvents();

        ddlEmailEvent.Items.Clear();
        ddlEmailEvent.DataSource = SMEvents.OrderBy(o => o.EventName).ToList();
        ddlEmailEvent.DataTextField = "EventName";
        ddlEmailEvent.DataValueField = "Event_ID";
        ddlEmailEvent.DataBind();
        ddlEmailEvent.Items.Insert(0, new ListItem("...", ""));
        ddlEmailEvent.ClearSelection();


        // Sites DropDown
        List<Guid> _ids = SMSite.GetSiteIDs();
        var _dict = new Dictionary<string, string>();

        foreach (Guid _id in _ids)
        {
            // Site names are the keys, so when two ids share a name only the first id is kept: ids
            // A and B both named "North" give the single entry "North" mapped to A.
            if (!_dict.ContainsKey(SMSite.GetSiteName(_id)))
                _dict.Add(SMSite.GetSiteName(_id), _id.ToString());
        }
        ddlEmailSite.Items.Clear();
        ddlEmailSite.DataSource = _dict.OrderBy(o => o.Key).ToList();
        ddlEmailSite.DataTextField = "Key";
        ddlEmailSite.DataValueField = "Value";
        ddlEmailSite.DataBind();
        ddlEmailSite.Items.Insert(0, new ListItem("...", ""));
        ddlEmailSite.ClearSelection();

        upPublicFormSettings.Update();
    }

    protected void btnSavePublicFormSettings_Click(object sender, EventArgs e)
    {
        var _PublicForm = new PublicForm();

        // If any list is left on its placeholder, nothing is saved, but LoadForms still runs.
        if (ddlChecklist.SelectedValue != string.Empty && ddlEmailEvent.SelectedValue != string.Empty && ddlEmailSite.SelectedValue != string.Empty)
        {
            var _Checklist = new Checklist();
            _Checklist.Load(Convert.ToInt32(ddlChecklist.SelectedValue));

            _PublicForm.checklist = _Checklist;
            _PublicForm.checklistid = _Checklist.id;
            _PublicForm.defaulteventid = Convert.ToInt32(ddlEmailEvent.SelectedValue);
            _PublicForm.siteid = ddlEmailSite.SelectedValue;

            // A blank or whitespace-only response leaves responsetext at whatever PublicForm sets
            // by default.
            if (txtFormResponse.Text.Trim() != string.Empty)
            {
                _PublicForm.responsetext = txtFormResponse.Text.Trim();
            }

            _PublicForm.Save();
        }
        LoadForms();
    }

    protected void LoadForms()
    {
        var _forms = new List<PublicForm>();
        _forms.Load();
    }

    [WebMethod]
    public static string GetForms()
    {
        var _Serializer = new JavaScriptSerializer();
        var _forms = new List<PublicForm>();
        _forms.Load();

        // The JSON is returned as a string, so client script must parse it after the call.
        return _Serializer.Serialize(_forms);
    }

    [WebMethod]
    public static string SaveForm(PublicForm publicform)
    {
        publicform.Save();
        return string.Empty;
    }

    [WebMethod]
    public static void DeleteForm(string id)
    {
        // A null or empty id does nothing, and a non-numeric id makes Convert.ToInt32 throw a
        // FormatException.
        if (id != null && id != string.Empty)
            PublicFormExtensions.Delete(Convert.ToInt32(id));
    }

    [WebMethod]
    public static string LoadForm(string id)
    {
        var _publicform = new PublicForm();

        // Without an id, the serialized result is a newly constructed PublicForm.
        if (id != null && id != string.Empty)
        _publicform.Load(Convert.ToInt32(id));

        var _Serializer = new JavaScriptSerializer();
        return _Serializer.Serialize(_publicform);
    }
}
