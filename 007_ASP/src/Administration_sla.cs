using System;
using System.Web;
using System.Web.UI;

/// <summary>
/// Create or edit SLA.
/// </summary>
public partial class Administration_sla : PageBase
{
    #region BASE CLASS EVENT HANDLERS

    /// <summary>
    /// Page load.
    /// </summary>
    protected void Page_Load()
    {
        // Check security.
        if (!HttpContext.Current.User.IsInRole(ApplicationSettings.SettingsAdminRoleName))
            Response.Redirect("~/Default.aspx");

        // Everything in this block runs only on the first GET, so values typed by the user survive
        // postbacks through view state instead of being reset from the stored SLA.
        if (!IsPostBack)
        {
            // Initialize values.
            ucSLA.SlaEdit = false;
            
            // See if it is edit mode (need to load values).
            if (Request.QueryString["id"] != null)
            {
                // A present but empty "id" is treated like no id at all, and the page stays in
                // create mode with SlaEdit false.
                if (!String.IsNullOrEmpty(Request.QueryString["id"]))
                {
                    // Convert.ToInt32 throws on a non-numeric id, so a malformed query string
                    // fails the request rather than falling back to create mode.
                    id = Convert.ToInt32(Request.QueryString["id"]);
                    slaHelper slah = new slaHelper();
                    // A null SLAName is the signal that no SLA matched the id, and in that case
                    // the form is left blank in create mode.
                    if (slah.getSLAObj(id).SLAName != null)
                    {
                        slaHelper slaLookup = new slaHelper();
                        BusinessService.slaDataTable slaData = slaLookup.getSLAObj(id);

                        // The stored name goes into the text box as is; the text box encodes it when rendering.
                        txtName.Text = slaData.SLAName;
                        // Each SelectedValue must match an existing list item value, or the
                        // drop-down list throws when it renders.
                        ddlAvgResponsePercent.SelectedValue = slaData.AvgResponseTimePercent.ToString();
                        ddlAvgResponseTime.SelectedValue = slaData.AvgResponseTimePercentDefinition.ToString();
                        ddlOnTarget.SelectedValue = slaData.OnTargetPercent.ToString();
                        ddlOnTargetTime.SelectedValue = slaData.OnTargetPercentDefinition.ToString();
                        ucSLA.SlaEdit = true;
                        // A BHWeekId of 0 means no business-hours week is attached, so the hidden
                        // flag becomes "0" and the user control keeps its slot controls disabled.
                        ucSLA.BHWeekId = Convert.ToInt32(slaData.BHWeekId.ToString());
                        if (ucSLA.BHWeekId == 0)
                        {
                            businesshourweek.Value = "0";
                        }
                        else
                        {
                            businesshourweek.Value = "1";
                        }
                    }
                }
            }

            // Initialize the UC.
            businesshourweek.Attributes.Add("onchange", "javascript:businesshourweek_onchange()");

            // Set the slaEnabled flag in the UC so that it can enable/disable the controls as
            // appropriate.
            if (businesshourweek.Value == "1")
                ucSLA.SlaEnabled = true;
            else
                ucSLA.SlaEnabled = false;
            
            // LoadString is reset to "0" on every first load, whether the page is in edit or
            // create mode.
            ucSLA.LoadString = "0";
        }

        // Set the language of the Ajax calendar control for session.
        CalendarExtender20.Animated = ApplicationSettings.GetBooleanSetting("AjaxCalendarAnimateFlag");

        // The calendar format comes from the session on every request, postbacks included, so it
        // always follows the current user's setting.
        CalendarExtender20.Format = Utilities.SessionCalendarFormat;

        // Add java script to confirm deleting the SLA.
        btnDeleteSla.Attributes.Add("OnClick", "return confirm('" + GetLocalResourceObject("DeleteCheckPoint") + "');");
    } // Page_Load

    #endregion
}
