/*
 * Code-behind for an admin page that edits the SLA settings of the current user's first site:
 * weekly business-hour windows and blackout date ranges. Saving looks up the site's SLA, deletes
 * all of its stored business days, then rebuilds them from the form and saves each one, while
 * reset only deletes them. The blackout handlers insert or delete rows in SLA_BlackoutDates with
 * direct SQL, then rebind the grid through getBODates, which honours the show-previous checkbox
 * and clears the entry fields. Because the page object is recreated on every request, each
 * postback handler resolves siteid again before use. A static page method returns the stored hours
 * to client script.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Data;
using System.Data.SqlClient;


using System.Web.Services;

using System.Web.Script.Serialization;

using ZalnoRel;

public partial class Administration_sla : System.Web.UI.Page
{
    /// <summary>
    /// Site id used by the handlers. Page_Load fills it only on the first request, so on a postback
    /// it is empty until a handler assigns it during that request.
    /// </summary>
    public string siteid = String.Empty;

    /// <summary>
    /// On the first request, picks the user's first site and shows only blackout ranges that have
    /// not yet ended. Postbacks do nothing here and leave each event handler to resolve the site.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Skipped on postbacks so the grid and the entry fields are not rebound or cleared before
        // the click handlers run.
        if (!Page.IsPostBack)
        {
            //get the siteid that displays the current user's site.

            List<string> sites = UserDetails.GetSitesForUser(UserDetails.GetCurrentUserName());

            // A user with no sites gets an empty grid, because getBODates is never called and the
            // grid is not bound.
            if (sites.Count > 0)
            {
                // Only the first site in the list is used, even when the user has several.
                this.siteid = sites[0];
                getBODates(siteid,false);
            }
            
        }
    }

    /// <summary>
    /// Replaces the site's whole weekly schedule with what is on the form. Each day has up to five
    /// time windows. Row 1 is saved whenever the day's checkbox is on, and rows 2 to 5 only when
    /// their hidden row marker is not "0".
    /// </summary>
    protected void slaSaveSettings_Click(object sender, EventArgs e)
    {
        //get the siteid that displays the current user's site.

        List<string> sites = UserDetails.GetSitesForUser(UserDetails.GetCurrentUserName());

        // With no sites, siteid stays empty and the SLA lookup below runs with an empty siteID.
        if (sites.Count > 0)
        {
            this.siteid = sites[0];
        }

        SLA sla = new SLA();
        sla.siteID = this.siteid;
        // GetSLA returns the SLA record for the site. Its id is the key that every saved
        // BusinessDay is attached to in the loop at the end.
        sla = SLAExtensions.GetSLA(sla);

        //first, delete all existing values for this SLA in the DB.
        SLAExtensions.DeleteBusinessDays(sla);

        //reinsert the days as specified by the user.
        List<BusinessDay> days = new List<BusinessDay>();

        #region monday
        // Each time is built as hour, minute and the AM/PM item's text joined by colons. For
        // example, hour "9", minute "30" and "AM" give "9:30:AM". The text boxes are not validated
        // here, so whatever was typed is stored. Each AM/PM list needs a selected item, because
        // SelectedItem is null when nothing is selected.
        if (cbxMondayEnabled.Checked)
        {
            // Row 1 needs no marker check, because an enabled day always has at least one window.
            string startTime = txtMonFromHour1.Text + ":" + txtMonFromMin1.Text + ":" + rblMonAmPm1a.SelectedItem.Text;
            string endTime = txtMonToHour1.Text + ":" + txtMonToMin1.Text + ":" + rblMonAmPm1b.SelectedItem.Text;
            BusinessDay day = new BusinessDay();
            day.day = WeekDay.MONDAY;
            day.startTime = startTime;
            day.endTime = endTime;
            days.Add(day);

            // The hidden field is the marker for whether window 2 is in use. Any value other than
            // "0", including an empty string, adds the row.
            if (hdnRowValMon2.Value != "0")
            {
                startTime = txtMonFromHour2.Text + ":" + txtMonFromMin2.Text + ":" + rblMonAmPm2a.SelectedItem.Text;
                endTime = txtMonToHour2.Text + ":" + txtMonToMin2.Text + ":" + rblMonAmPm2b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.MONDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

            // Rows 3 to 5 follow the same rule, each checked on its own. A later row can therefore
            // be saved while an earlier one is skipped.
            if (hdnRowValMon3.Value != "0")
            {
                startTime = txtMonFromHour3.Text + ":" + txtMonFromMin3.Text + ":" + rblMonAmPm3a.SelectedItem.Text;
                endTime = txtMonToHour3.Text + ":" + txtMonToMin3.Text + ":" + rblMonAmPm3b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.MONDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

            if (hdnRowValMon4.Value != "0")
            {
                startTime = txtMonFromHour4.Text + ":" + txtMonFromMin4.Text + ":" + rblMonAmPm4a.SelectedItem.Text;
                endTime = txtMonToHour4.Text + ":" + txtMonToMin4.Text + ":" + rblMonAmPm4b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.MONDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

            if (hdnRowValMon5.Value != "0")
            {
                startTime = txtMonFromHour5.Text + ":" + txtMonFromMin5.Text + ":" + rblMonAmPm5a.SelectedItem.Text;
                endTime = txtMonToHour5.Text + ":" + txtMonToMin5.Text + ":" + rblMonAmPm5b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.MONDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

        }

        #endregion
        #region tuesday
        // Tuesday uses the same pattern as Monday, with the Tues-prefixed controls and
        // WeekDay.TUESDAY.
        if (cbxTuesdayEnabled.Checked)
        {
            string startTime = txtTuesFromHour1.Text + ":" + txtTuesFromMin1.Text + ":" + rblTuesAmPm1a.SelectedItem.Text;
            string endTime = txtTuesToHour1.Text + ":" + txtTuesToMin1.Text + ":" + rblTuesAmPm1b.SelectedItem.Text;
            BusinessDay day = new BusinessDay();
            day.day = WeekDay.TUESDAY;
            day.startTime = startTime;
            day.endTime = endTime;
            days.Add(day);

            if (hdnRowValTues2.Value != "0")
            {
                startTime = txtTuesFromHour2.Text + ":" + txtTuesFromMin2.Text + ":" + rblTuesAmPm2a.SelectedItem.Text;
                endTime = txtTuesToHour2.Text + ":" + txtTuesToMin2.Text + ":" + rblTuesAmPm2b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.TUESDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

            if (hdnRowValTues3.Value != "0")
            {
                startTime = txtTuesFromHour3.Text + ":" + txtTuesFromMin3.Text + ":" + rblTuesAmPm3a.SelectedItem.Text;
                endTime = txtTuesToHour3.Text + ":" + txtTuesToMin3.Text + ":" + rblTuesAmPm3b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.TUESDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

            if (hdnRowValTues4.Value != "0")
            {
                startTime = txtTuesFromHour4.Text + ":" + txtTuesFromMin4.Text + ":" + rblTuesAmPm4a.SelectedItem.Text;
                endTime = txtTuesToHour4.Text + ":" + txtTuesToMin4.Text + ":" + rblTuesAmPm4b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.TUESDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

            if (hdnRowValTues5.Value != "0")
            {
                startTime = txtTuesFromHour5.Text + ":" + txtTuesFromMin5.Text + ":" + rblTuesAmPm5a.SelectedItem.Text;
                endTime = txtTuesToHour5.Text + ":" + txtTuesToMin5.Text + ":" + rblTuesAmPm5b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.TUESDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

        }


        #endregion
        #region wednesday
 
        // Wednesday uses the same pattern, with the Wed-prefixed controls and WeekDay.WEDNESDAY.
        if (cbxWednesdayEnabled.Checked)
        {
            string startTime = txtWedFromHour1.Text + ":" + txtWedFromMin1.Text + ":" + rblWedAmPm1a.SelectedItem.Text;
            string endTime = txtWedToHour1.Text + ":" + txtWedToMin1.Text + ":" + rblWedAmPm1b.SelectedItem.Text;
            BusinessDay day = new BusinessDay();
            day.day = WeekDay.WEDNESDAY;
            day.startTime = startTime;
            day.endTime = endTime;
            days.Add(day);

            if (hdnRowValWed2.Value != "0")
            {
                startTime = txtWedFromHour2.Text + ":" + txtWedFromMin2.Text + ":" + rblWedAmPm2a.SelectedItem.Text;
                endTime = txtWedToHour2.Text + ":" + txtWedToMin2.Text + ":" + rblWedAmPm2b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.WEDNESDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

            if (hdnRowValWed3.Value != "0")
            {
                startTime = txtWedFromHour3.Text + ":" + txtWedFromMin3.Text + ":" + rblWedAmPm3a.SelectedItem.Text;
                endTime = txtWedToHour3.Text + ":" + txtWedToMin3.Text + ":" + rblWedAmPm3b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.WEDNESDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

            if (hdnRowValWed4.Value != "0")
            {
                startTime = txtWedFromHour4.Text + ":" + txtWedFromMin4.Text + ":" + rblWedAmPm4a.SelectedItem.Text;
                endTime = txtWedToHour4.Text + ":" + txtWedToMin4.Text + ":" + rblWedAmPm4b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.WEDNESDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

            if (hdnRowValWed5.Value != "0")
            {
                startTime = txtWedFromHour5.Text + ":" + txtWedFromMin5.Text + ":" + rblWedAmPm5a.SelectedItem.Text;
                endTime = txtWedToHour5.Text + ":" + txtWedToMin5.Text + ":" + rblWedAmPm5b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.WEDNESDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

        }

        #endregion
        #region thursday

        // Thursday uses the same pattern, with the Thurs-prefixed controls and WeekDay.THURSDAY.
        if (cbxThursdayEnabled.Checked)
        {
            string startTime = txtThursFromHour1.Text + ":" + txtThursFromMin1.Text + ":" + rblThursAmPm1a.SelectedItem.Text;
            string endTime = txtThursToHour1.Text + ":" + txtThursToMin1.Text + ":" + rblThursAmPm1b.SelectedItem.Text;
            BusinessDay day = new BusinessDay();
            day.day = WeekDay.THURSDAY;
            day.startTime = startTime;
            day.endTime = endTime;
            days.Add(day);

            if (hdnRowValThurs2.Value != "0")
            {
                startTime = txtThursFromHour2.Text + ":" + txtThursFromMin2.Text + ":" + rblThursAmPm2a.SelectedItem.Text;
                endTime = txtThursToHour2.Text + ":" + txtThursToMin2.Text + ":" + rblThursAmPm2b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.THURSDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

            if (hdnRowValThurs3.Value != "0")
            {
                startTime = txtThursFromHour3.Text + ":" + txtThursFromMin3.Text + ":" + rblThursAmPm3a.SelectedItem.Text;
                endTime = txtThursToHour3.Text + ":" + txtThursToMin3.Text + ":" + rblThursAmPm3b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.THURSDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

            if (hdnRowValThurs4.Value != "0")
            {
                startTime = txtThursFromHour4.Text + ":" + txtThursFromMin4.Text + ":" + rblThursAmPm4a.SelectedItem.Text;
                endTime = txtThursToHour4.Text + ":" + txtThursToMin4.Text + ":" + rblThursAmPm4b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.THURSDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

            if (hdnRowValThurs5.Value != "0")
            {
                startTime = txtThursFromHour5.Text + ":" + txtThursFromMin5.Text + ":" + rblThursAmPm5a.SelectedItem.Text;
                endTime = txtThursToHour5.Text + ":" + txtThursToMin5.Text + ":" + rblThursAmPm5b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.THURSDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

        }


        #endregion
        #region Friday

        // Friday uses the same pattern, with the Fri-prefixed controls and WeekDay.FRIDAY.
        if (cbxFridayEnabled.Checked)
        {
            string startTime = txtFriFromHour1.Text + ":" + txtFriFromMin1.Text + ":" + rblFriAmPm1a.SelectedItem.Text;
            string endTime = txtFriToHour1.Text + ":" + txtFriToMin1.Text + ":" + rblFriAmPm1b.SelectedItem.Text;
            BusinessDay day = new BusinessDay();
            day.day = WeekDay.FRIDAY;
            day.startTime = startTime;
            day.endTime = endTime;
            days.Add(day);

            if (hdnRowValFri2.Value != "0")
            {
                startTime = txtFriFromHour2.Text + ":" + txtFriFromMin2.Text + ":" + rblFriAmPm2a.SelectedItem.Text;
                endTime = txtFriToHour2.Text + ":" + txtFriToMin2.Text + ":" + rblFriAmPm2b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.FRIDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

            if (hdnRowValFri3.Value != "0")
            {
                startTime = txtFriFromHour3.Text + ":" + txtFriFromMin3.Text + ":" + rblFriAmPm3a.SelectedItem.Text;
                endTime = txtFriToHour3.Text + ":" + txtFriToMin3.Text + ":" + rblFriAmPm3b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.FRIDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

            if (hdnRowValFri4.Value != "0")
            {
                startTime = txtFriFromHour4.Text + ":" + txtFriFromMin4.Text + ":" + rblFriAmPm4a.SelectedItem.Text;
                endTime = txtFriToHour4.Text + ":" + txtFriToMin4.Text + ":" + rblFriAmPm4b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.FRIDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

            if (hdnRowValFri5.Value != "0")
            {
                startTime = txtFriFromHour5.Text + ":" + txtFriFromMin5.Text + ":" + rblFriAmPm5a.SelectedItem.Text;
                endTime = txtFriToHour5.Text + ":" + txtFriToMin5.Text + ":" + rblFriAmPm5b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.FRIDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

        }

        #endregion
        #region saturday

        // Saturday uses the same pattern, with the Sat-prefixed controls and WeekDay.SATURDAY.
        if (cbxSaturdayEnabled.Checked)
        {
            string startTime = txtSatFromHour1.Text + ":" + txtSatFromMin1.Text + ":" + rblSatAmPm1a.SelectedItem.Text;
            string endTime = txtSatToHour1.Text + ":" + txtSatToMin1.Text + ":" + rblSatAmPm1b.SelectedItem.Text;
            BusinessDay day = new BusinessDay();
            day.day = WeekDay.SATURDAY;
            day.startTime = startTime;
            day.endTime = endTime;
            days.Add(day);

            if (hdnRowValSat2.Value != "0")
            {
                startTime = txtSatFromHour2.Text + ":" + txtSatFromMin2.Text + ":" + rblSatAmPm2a.SelectedItem.Text;
                endTime = txtSatToHour2.Text + ":" + txtSatToMin2.Text + ":" + rblSatAmPm2b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.SATURDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

            if (hdnRowValSat3.Value != "0")
            {
                startTime = txtSatFromHour3.Text + ":" + txtSatFromMin3.Text + ":" + rblSatAmPm3a.SelectedItem.Text;
                endTime = txtSatToHour3.Text + ":" + txtSatToMin3.Text + ":" + rblSatAmPm3b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.SATURDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

            if (hdnRowValSat4.Value != "0")
            {
                startTime = txtSatFromHour4.Text + ":" + txtSatFromMin4.Text + ":" + rblSatAmPm4a.SelectedItem.Text;
                endTime = txtSatToHour4.Text + ":" + txtSatToMin4.Text + ":" + rblSatAmPm4b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.SATURDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

            if (hdnRowValSat5.Value != "0")
            {
                startTime = txtSatFromHour5.Text + ":" + txtSatFromMin5.Text + ":" + rblSatAmPm5a.SelectedItem.Text;
                endTime = txtSatToHour5.Text + ":" + txtSatToMin5.Text + ":" + rblSatAmPm5b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.SATURDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

        }

        #endregion
        #region sunday

        // Sunday uses the same pattern, with the Sun-prefixed controls and WeekDay.SUNDAY. A day
        // whose checkbox is off adds nothing, so it has no stored hours after the save.
        if (cbxSundayEnabled.Checked)
        {
            string startTime = txtSunFromHour1.Text + ":" + txtSunFromMin1.Text + ":" + rblSunAmPm1a.SelectedItem.Text;
            string endTime = txtSunToHour1.Text + ":" + txtSunToMin1.Text + ":" + rblSunAmPm1b.SelectedItem.Text;
            BusinessDay day = new BusinessDay();
            day.day = WeekDay.SUNDAY;
            day.startTime = startTime;
            day.endTime = endTime;
            days.Add(day);

            if (hdnRowValSun2.Value != "0")
            {
                startTime = txtSunFromHour2.Text + ":" + txtSunFromMin2.Text + ":" + rblSunAmPm2a.SelectedItem.Text;
                endTime = txtSunToHour2.Text + ":" + txtSunToMin2.Text + ":" + rblSunAmPm2b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.SUNDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

            if (hdnRowValSun3.Value != "0")
            {
                startTime = txtSunFromHour3.Text + ":" + txtSunFromMin3.Text + ":" + rblSunAmPm3a.SelectedItem.Text;
                endTime = txtSunToHour3.Text + ":" + txtSunToMin3.Text + ":" + rblSunAmPm3b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.SUNDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

            if (hdnRowValSun4.Value != "0")
            {
                startTime = txtSunFromHour4.Text + ":" + txtSunFromMin4.Text + ":" + rblSunAmPm4a.SelectedItem.Text;
                endTime = txtSunToHour4.Text + ":" + txtSunToMin4.Text + ":" + rblSunAmPm4b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.SUNDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

            if (hdnRowValSun5.Value != "0")
            {
                startTime = txtSunFromHour5.Text + ":" + txtSunFromMin5.Text + ":" + rblSunAmPm5a.SelectedItem.Text;
                endTime = txtSunToHour5.Text + ":" + txtSunToMin5.Text + ":" + rblSunAmPm5b.SelectedItem.Text;
                day = new BusinessDay();
                day.day = WeekDay.SUNDAY;
                day.startTime = startTime;
                day.endTime = endTime;
                days.Add(day);
            }

        }

        #endregion

        // Rows are saved in list order: Monday through Sunday, then row 1 to 5 within each day.
        // The old rows were deleted before this loop, so if a save throws partway, only the days
        // saved before it remain stored. If no day is enabled, the SLA is left with no business
        // days.
        foreach (BusinessDay d in days)
        {
            SLAExtensions.SaveBusinessDay(d, sla.id.ToString());
        }
        // The confirmation popup is shown once every row has been saved without an exception.
        mpeChangesSaved.Show();
    }

    /// <summary>
    /// Clears every stored business day for the user's first site and adds none back. The form
    /// controls themselves are not reset here.
    /// </summary>
    protected void slaResetSettings_Click(object sender, EventArgs e)
    {
        List<string> sites = UserDetails.GetSitesForUser(UserDetails.GetCurrentUserName());

        if (sites.Count > 0)
        {
            this.siteid = sites[0];
        }

        SLA sla = new SLA();
        sla.siteID = this.siteid;
        sla = SLAExtensions.GetSLA(sla);
        SLAExtensions.DeleteBusinessDays(sla);
        mpeChangesSaved.Show();
    }

    #region business hours
    #region Blackout Dates
    /// <summary>
    /// Adds one blackout range for the site from the three entry fields, then rebinds the grid.
    /// </summary>
    protected void btnAddEntry_Click(object sender, EventArgs e)
    {
        //need to get the siteid first.
        if (this.siteid == String.Empty)
        {
            // siteid is always empty on a postback at this point, so this lookup runs on every
            // click.
            List<string> sites = UserDetails.GetSitesForUser(UserDetails.GetCurrentUserName());

            if (sites.Count > 0)
            {
                this.siteid = sites[0];
            }
        }
        //insert a new entry into the database to mark the blackout date

        if (txtBOStartDate.Text != String.Empty && txtBOEndDate.Text != String.Empty && txtBONotes.Text != String.Empty)
        {
            // The start date is passed as typed. SQL Server converts the string when it is
            // compared with or stored into the date column.
            string start =txtBOStartDate.Text;
            // A time of 23:59:59 is added to the end date so the range covers that whole last day.
            // Entering the same date as start and end therefore blacks out a single full day. It
            // also keeps the entry visible in getBODates' endDate >= now filter until that day is
            // over.
            string end = txtBOEndDate.Text + " 23:59:59" ;
            string notes = txtBONotes.Text;

                using (SqlConnection con = new SqlConnection(Globals.ConnString))
                {

                    // The SLA id comes from a subquery on siteID. If the site has no SLA row, the
                    // subquery gives NULL and the insert runs with a NULL slaID.
                    SqlCommand cmd = new SqlCommand("INSERT INTO SLA_BlackoutDates (startDate, endDate, notes, slaID) VALUES (@start, @end, @notes, (SELECT id FROM SLA WHERE siteID=@siteid))", con);

                    cmd.Parameters.AddWithValue("@start", start);
                    cmd.Parameters.AddWithValue("@end",end);
                    cmd.Parameters.AddWithValue("@notes", notes);
                    cmd.Parameters.AddWithValue("@siteid", siteid);

                    con.Open();
                    cmd.ExecuteNonQuery();
                    con.Close();
                }
        }

        // The grid is refreshed even when a field was empty and nothing was inserted. getBODates
        // also clears the three entry fields.
        if (cbShowPrevious.Checked)
        {
            getBODates(siteid,true);
        }
        else
        {
            getBODates(siteid, false);
        }
        //makesure to update the panel or else this call will not be registered?
        upBlackoutDates.Update();
        // The popup is shown whether or not a row was actually inserted.
        mpeChangesSaved.Show();
    }

    /// <summary>
    /// Handles grid row commands. Only "DeleteBO" changes data, but every command rebinds the grid
    /// for the user's site.
    /// </summary>
    protected void gvBlackoutDatesDisplay_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        //deleting an entry
        if (e.CommandName == "DeleteBO")
        {
            // CommandArgument must hold the blackout row's numeric id, or Convert.ToInt32 throws
            // before anything is deleted.
            int rowid = Convert.ToInt32(e.CommandArgument);

            using (SqlConnection con = new SqlConnection(Globals.ConnString))
            {

                // The row is deleted by its id alone, without checking which SLA or site it
                // belongs to.
                SqlCommand cmd = new SqlCommand("DELETE FROM SLA_BlackoutDates WHERE id = @id", con);

                cmd.Parameters.AddWithValue("@id", rowid);

                con.Open();
                cmd.ExecuteNonQuery();
                con.Close();
            }

        }

        // siteid is normally empty here on a postback, so the else branch is the one that usually
        // runs.
        if (this.siteid != String.Empty)
        {
            if (cbShowPrevious.Checked)
            {
                getBODates(siteid,true);
            }
            else
            {
                getBODates(siteid, false);
            }
        }
        else
        {
            // With no sites, nothing is rebound. The grid then keeps whatever it already showed,
            // apart from the row already deleted from the database.
            List<string> sites = UserDetails.GetSitesForUser(UserDetails.GetCurrentUserName());
            if (sites.Count > 0)
            {
                siteid = sites[0];
                if (cbShowPrevious.Checked)
                {
                    getBODates(siteid,true);
                }
                else
                {
                    getBODates(siteid, false);
                }
            }
        }

        upBlackoutDates.Update();
    }

    /// <summary>
    /// Clears the grid and the entry fields, then binds the site's blackout ranges ordered by start
    /// date. When showPreviousEntries is false, only ranges whose end is at or after the current
    /// server time are shown.
    /// </summary>
    public void getBODates(string siteid, bool showPreviousEntries)
    {
        //if showPreviousEntries is false, we only should display entries dated on or after the current date.
        //otherwise, we should display all of the blackout dates for this site if true.

        System.Data.SqlTypes.SqlDateTime currDate = DateTime.Now;

        if (showPreviousEntries)
        {
            // SqlDateTime.MinValue is the earliest date SQL Server accepts, so the endDate filter
            // then matches every row that has an endDate value.
            currDate = System.Data.SqlTypes.SqlDateTime.MinValue;
        }

        //if a previous result set is here, it needs to be removed
        gvBlackoutDatesDisplay.DataSource = null;
        // Binding a null source first leaves the grid empty if the query below throws.
        gvBlackoutDatesDisplay.DataBind();

        //reset text fields
        txtBOStartDate.Text = String.Empty;
        // Callers rely on this reset, so the entry form is also cleared after an insert or a
        // delete.
        txtBOEndDate.Text = String.Empty;
        txtBONotes.Text = String.Empty;

        DataSet ds = new DataSet();

        using (SqlConnection con = new SqlConnection(Globals.ConnString))
        {

            // The site is matched through its SLA id. If the site has no SLA, the subquery is
            // NULL, the equality matches no rows, and the grid binds to an empty table.
            SqlCommand cmd = new SqlCommand("SELECT * FROM SLA_BlackoutDates WHERE endDate >= @currDate AND slaID = (SELECT id FROM SLA WHERE siteID=@siteid) ORDER BY startDate ASC", con);


            cmd.Parameters.AddWithValue("@currDate", currDate);
            cmd.Parameters.AddWithValue("@siteid", siteid);

            con.Open();

            SqlDataAdapter sda = new SqlDataAdapter();
            sda.SelectCommand = cmd;
            // Fill puts the single result set into ds.Tables[0], which the grid binds to below.
            sda.Fill(ds);

            con.Close();
        }

        //bind a new result set to the grid

        gvBlackoutDatesDisplay.DataSource = ds.Tables[0];

        gvBlackoutDatesDisplay.DataBind();


        // This refreshes the blackout update panel so that partial-page postbacks show the new
        // grid contents.
        upBlackoutDates.Update();
    }

    /// <summary>
    /// Rebinds the grid when the show-previous checkbox changes. It uses the same site-resolution
    /// steps as the row-command handler.
    /// </summary>
    protected void cbShowPrevious_OnCheckChanged(object sender, EventArgs e)
    {
        //need to check if siteid is set, if not, we need to set it
        if (this.siteid != String.Empty)
        {
            if (cbShowPrevious.Checked)
            {
                getBODates(siteid,true);
            }
            else
            {
                getBODates(siteid, false);
            }
        }
        else
        {
            List<string> sites = UserDetails.GetSitesForUser(UserDetails.GetCurrentUserName());
            if (sites.Count > 0)
            {
                // A user with no sites leaves the grid as it was.
                siteid = sites[0];
                if (cbShowPrevious.Checked)
                {
                    getBODates(siteid,true);
                }
                else
                {
                    getBODates(siteid, false);
                }
            }
        }

        upBlackoutDates.Update();
    }
    #endregion
    
    #endregion

    #region Non idle Javascript
    /// <summary>
    /// A static page method called from client script. It has no page instance, so it cannot read
    /// the siteid field or any controls, and it resolves the site itself.
    /// </summary>
    [WebMethod()]
    public static BusinessDay[] BindSLAHours()
    {

        DataTable dtblTimings = new DataTable();
        List<BusinessDay> days = new List<BusinessDay>();
        //get the records from SLA_BusinessDays.

        string siteid = "1";

        List<string> sites = UserDetails.GetSitesForUser(UserDetails.GetCurrentUserName());

        if (sites.Count > 0)
        {
            siteid = sites[0];
        }

        using (SqlConnection con = new SqlConnection(Globals.ConnString))
        {

            // Reads every stored window for the site's SLA. There is no ORDER BY, so rows come
            // back in whatever order the database returns them.
            SqlCommand cmd = new SqlCommand("SELECT dayInWeek, startTime, endTime FROM SLA_BusinessDays WHERE slaID = (SELECT id FROM SLA WHERE siteID = @siteid)",con);

            cmd.Parameters.AddWithValue("@siteid", siteid);

            con.Open();
            SqlDataAdapter sda = new SqlDataAdapter(cmd);
            sda.Fill(dtblTimings);
            con.Close();
        }


        foreach (DataRow dr in dtblTimings.Rows)
        {
            BusinessDay d = new BusinessDay();
            // The stored dayInWeek integer is cast to WeekDay. An integer that matches no enum
            // member still casts without error, so the caller receives an undefined day value.
            d.day = (WeekDay)Convert.ToInt32(dr[0]);
            // The start and end times are returned as their stored text, without any parsing or
            // checking.
            d.startTime = dr[1].ToString();
            d.endTime = dr[2].ToString();
            days.Add(d);
        }

        // Returned as an array, which the page-method infrastructure serializes to JSON for the
        // script. No stored rows gives an empty array.
        return days.ToArray();
    }
    #endregion
}
