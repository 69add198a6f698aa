/*
 * Maintains event checklists for signed-in users who pass a profile check. On the first load it
 * fills the event-type dropdown, clears the selected checklist ID and renders every checklist as
 * HTML from Checklist.Load. The save and delete handlers use the hidden checklist ID to choose
 * between update, insert or delete. Afterwards they reset the form and render the list again.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Administration_checklists : System.Web.UI.Page
{
    #region page events

    protected void Page_Load(object sender, EventArgs e)
    {
        // Visitors who are not signed in go to the login page, with the address to return to
        // passed along.
        if (Context.User != null && Context.User.Identity != null && Context.User.Identity.IsAuthenticated)
        {
            // Access is granted only when AllowSpecialAdminProperties is false and LoginHandicap
            // is below 15; anyone else is sent to the site root.
            if (!Profile.AllowSpecialAdminProperties && Profile.LoginHandicap < 15)
            {
                // Controls are filled only on the first GET, so postbacks keep the user's dropdown
                // choice and hidden ID.
                if (!IsPostBack)
                {
                    ddlEventChecklist.Items.Clear();
                    SMEvent.LoadTypes(ddlEventChecklist);

                    // An empty hidden ID makes the next save insert a new checklist.
                    hdnChecklistID.Value = string.Empty;

                    lstChecklistEvents.InnerHtml = Checklist.Load();
                }
            }
            else
            {
                Response.Redirect("/");
            }
        }
        else
        {
            var redirectUri = Request.Url.ToString().ToLower().Replace("default.aspx", "");

            if (Request.Url.ToString().ToLower().Contains("?q="))
            {
                redirectUri = redirectUri.Replace("?q=", "q=");
            }

            // The return address travels encrypted and URL-encoded in the r query value.
            Response.Redirect("../login.aspx?r=" + Utility.EncryptAndUrlEncode(redirectUri));
        }
    }

    protected void btnSaveEventChecklist_Click(object sender, EventArgs e)
    {
        // Nothing is saved when the hidden form data is empty.
        if (hdnFormData.Value != string.Empty)
        {

            // A hidden ID means an existing checklist is edited; without one a new checklist is
            // inserted.
            if (hdnChecklistID.Value != string.Empty)
            {
                var checkID = Convert.ToInt32(hdnChecklistID.Value);
                Checklist.Update(checkID, Convert.ToInt32(ddlEventChecklist.SelectedValue), txtChecklistName.Text, hdnFormData.Value);
                
            }
            else
                Checklist.Insert(Convert.ToInt32(ddlEventChecklist.SelectedValue), txtChecklistName.Text, hdnFormData.Value);

            // Clearing the fields makes the next save an insert again.
            txtChecklistName.Text = string.Empty;
            hdnChecklistID.Value = string.Empty;
            ddlEventChecklist.SelectedValue = "-1";

            upChecklist.Update();

            lstChecklistEvents.InnerHtml = Checklist.Load();

        }

    }

    protected void btnDeleteChecklist_Click(object sender, EventArgs e)
    {
        // A checklist must be selected first, because the hidden ID has to hold an integer for
        // Convert.ToInt32.
        Checklist.Delete(Convert.ToInt32(hdnChecklistID.Value));

        hdnChecklistID.Value = string.Empty;
        ddlEventChecklist.SelectedValue = "-1";

        upChecklist.Update();

        lstChecklistEvents.InnerHtml = Checklist.Load();
    }

    #endregion
}
