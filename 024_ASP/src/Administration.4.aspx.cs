/*
 * Code-behind for an administration page that replaces the weekly business-hour blocks stored for
 * a site's SLA. The save handler takes the current user's first site, looks up that site's SLA,
 * and collects up to five from/to time blocks for each checked weekday from the form controls.
 * Inside one transaction it then deletes the SLA's existing blocks and saves the collected ones in
 * order. The reset handler finds the site and SLA the same way but only deletes. Both handlers
 * write the shared siteid field before using it, and a helper sets both date pickers to the
 * current date.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using ZalnoRel;
using ui;
using assetTrackingCore;
using GarlaVoFramework;
using TransactionalDAL;
using System.Transactions;

public partial class Administration : System.Web.UI.Page
{
    /// <summary>
    /// Script text that opens the element with id confirm-save as a jQuery UI dialog. It is a
    /// public field, so page markup can read it, and it is set only here.
    /// </summary>
    public string ScriptToRun = "$('#confirm-save').dialog('open');";
    /// <summary>
    /// Site the handlers act on. Each handler overwrites it with the user's first site when the
    /// user has one; otherwise it keeps this initial value, and that value is what goes into the
    /// SLA lookup.
    /// </summary>
    public string siteid = String.Empty;
    /// <summary>
    /// Orders ListItem objects by their display Text through String.CompareTo, which compares using
    /// the current culture. Because the method is implemented explicitly, it can only be reached
    /// through an IComparer&lt;ListItem&gt; reference, for example when passed to
    /// List&lt;ListItem&gt;.Sort.
    /// </summary>
    public class myListItemComparer : IComparer<ListItem>
    {
        int IComparer<ListItem>.Compare(ListItem x, ListItem y)
        {
            // A null x.Text throws NullReferenceException. A null y.Text makes CompareTo return a
            // positive number, so items with null text sort first when they appear as y.
            return x.Text.CompareTo(y.Text);
        }
    }

    #region Event Handlers

    /// <summary>
    /// Rebuilds the site's whole business-hours schedule from the form. For each weekday whose
    /// checkbox is ticked, row 1 is always read and rows 2 to 5 are read only when that row's
    /// hidden field is not "0". The resulting list fully replaces whatever blocks were stored
    /// before. For example, with only Monday ticked and hdnRowValMon2 set to a value other than
    /// "0", exactly two Monday blocks are stored and every other day has none.
    /// </summary>
    protected void slaSaveSettings_Click(object sender, EventArgs e)
    {
        // When the user has several sites, only the first entry in the returned list is used.
        // Which site that is depends on the order GetSitesForUser returns.
        List<string> list = UserDetails.GetSitesForUser(UserDetails.GetCurrentUserName());
        if (list.Count > 0)
        {

            // Assigning the field here means a later handler on the same page instance sees the
            // site chosen by this request.
            siteid = list[0];
        }

        // The lookup object carries only the site id. GetSLA returns the SLA whose id then keys
        // every block deleted and saved below.
        SLA newSla = new SLA();
        newSla.siteID = siteid;
        // The variable is reassigned so the delete and save calls use the SLA that GetSLA
        // returned, not the bare lookup object.
        newSla = SLAExtensions.GetSLA(newSla);

        // Blocks are collected first and stored only after every day has been read. A
        // NullReferenceException from any unselected AM/PM list therefore stops the handler before
        // anything is deleted. List order is Monday to Sunday, with rows 1 to 5 within each day,
        // and saves follow that order.
        List<BusinessDay> week = new List<BusinessDay>();
        #region Monday
        // An unchecked day adds nothing, even if its boxes hold times. After the delete below,
        // that day ends up with no blocks.
        if (this.cbxMondayEnabled.Checked == true)
        {
            //1st row
            string fromTime = this.txtMonFromHour1.Text + ":" + this.txtMonFromMin1.Text + ":" + this.rblMonAmPm1a.SelectedItem.Text;
            // Each time is stored as hour text, colon, minute text, colon, and the selected AM/PM
            // item's text, all exactly as entered. For example, 9, 30 and AM give "9:30:AM".
            // Nothing here checks that from comes before to, or that the numbers are in range. If
            // no AM/PM item is selected, SelectedItem is null and this line throws.
            string toTime = this.txtMonToHour1.Text + ":" + this.txtMonToMin1.Text + ":" + this.rblMonAmPm1b.SelectedItem.Text;
            BusinessDay d1 = new BusinessDay
            {
                day = WeekDay.Monday,
                startTime = fromTime,
                endTime = toTime
            };
            // Row 1 of a ticked day is added without checking a hidden row field, so a ticked day
            // always contributes at least one block.
            week.Add(d1);

            //2nd row
            if (this.hdnRowValMon2.Value != "0")
            {
                // Row 2 is read only when its hidden field holds something other than exactly "0".
                // The same test gates rows 3 to 5 of every day, so the hidden values decide how
                // many rows count.
                fromTime = this.txtMonFromHour2.Text + ":" + this.txtMonFromMin2.Text + ":" + this.rblMonAmPm2a.SelectedItem.Text;
                toTime = this.txtMonToHour2.Text + ":" + this.txtMonToMin2.Text + ":" + this.rblMonAmPm2b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Monday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);
            }
            
            //3rd row
            if (this.hdnRowValMon3.Value != "0")
            {
                // Row 3 uses the same time-string format and the same WeekDay value as rows 1 and
                // 2.
                fromTime = this.txtMonFromHour3.Text + ":" + this.txtMonFromMin3.Text + ":" + this.rblMonAmPm3a.SelectedItem.Text;
                toTime = this.txtMonToHour3.Text + ":" + this.txtMonToMin3.Text + ":" + this.rblMonAmPm3b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Monday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);
            }

            //4th row
            if (this.hdnRowValMon4.Value != "0")
            {
                // Row 4 is checked on its own hidden field, not on whether row 3 was included.
                // Rows do not have to be contiguous: row 4 can be saved while row 3 is skipped.
                fromTime = this.txtMonFromHour4.Text + ":" + this.txtMonFromMin4.Text + ":" + this.rblMonAmPm4a.SelectedItem.Text;
                toTime = this.txtMonToHour4.Text + ":" + this.txtMonToMin4.Text + ":" + this.rblMonAmPm4b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Monday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);
            }

            //5th row
            if (this.hdnRowValMon5.Value != "0")
            {
                // Row 5 is the last row a day can have. A sixth block per day would need its own
                // controls and another block of this form in every day's region.
                fromTime = this.txtMonFromHour5.Text + ":" + this.txtMonFromMin5.Text + ":" + this.rblMonAmPm5a.SelectedItem.Text;
                toTime = this.txtMonToHour5.Text + ":" + this.txtMonToMin5.Text + ":" + this.rblMonAmPm5b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Monday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);
            }


        }
        #endregion

        #region Tuesday
        // Tuesday repeats Monday's logic with the Tues-prefixed controls and WeekDay.Tuesday. Any
        // change to how a row is read has to be made in all seven day regions.
        if (this.cbxTuesdayEnabled.Checked == true)
        {
            //1st
            string fromTime = this.txtTuesFromHour1.Text + ":" + this.txtTuesFromMin1.Text + ":" + this.rblTuesAmPm1a.SelectedItem.Text;
            // Same hour:minute:AM/PM format as Monday, and it fails the same way when the AM/PM
            // list has no selection.
            string toTime = this.txtTuesToHour1.Text + ":" + this.txtTuesToMin1.Text + ":" + this.rblTuesAmPm1b.SelectedItem.Text;
            BusinessDay d1 = new BusinessDay
            {
                day = WeekDay.Tuesday,
                startTime = fromTime,
                endTime = toTime
            };
            week.Add(d1);

            //2nd row
            if (this.hdnRowValTues2.Value != "0")
            {
                fromTime = this.txtTuesFromHour2.Text + ":" + this.txtTuesFromMin2.Text + ":" + this.rblTuesAmPm2a.SelectedItem.Text;
                toTime = this.txtTuesToHour2.Text + ":" + this.txtTuesToMin2.Text + ":" + this.rblTuesAmPm2b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Tuesday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);
            }

            //3rd row
            if (this.hdnRowValTues3.Value != "0")
            {
                fromTime = this.txtTuesFromHour3.Text + ":" + this.txtTuesFromMin3.Text + ":" + this.rblTuesAmPm3a.SelectedItem.Text;
                toTime = this.txtTuesToHour3.Text + ":" + this.txtTuesToMin3.Text + ":" + this.rblTuesAmPm3b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Tuesday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);
            }

            //4th row
            if (this.hdnRowValTues4.Value != "0")
            {
                fromTime = this.txtTuesFromHour4.Text + ":" + this.txtTuesFromMin4.Text + ":" + this.rblTuesAmPm4a.SelectedItem.Text;
                toTime = this.txtTuesToHour4.Text + ":" + this.txtTuesToMin4.Text + ":" + this.rblTuesAmPm4b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Tuesday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);
            }

            //5th row
            if (this.hdnRowValTues5.Value != "0")
            {
                fromTime = this.txtTuesFromHour5.Text + ":" + this.txtTuesFromMin5.Text + ":" + this.rblTuesAmPm5a.SelectedItem.Text;
                toTime = this.txtTuesToHour5.Text + ":" + this.txtTuesToMin5.Text + ":" + this.rblTuesAmPm5b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Tuesday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);
            }
        }
        #endregion

        #region Wednesday
        // Wednesday follows the same pattern using the Wed-prefixed controls and
        // WeekDay.Wednesday.
        if (this.cbxWednesdayEnabled.Checked == true)
        {
            //1st
            string fromTime = this.txtWedFromHour1.Text + ":" + this.txtWedFromMin1.Text + ":" + this.rblWedAmPm1a.SelectedItem.Text;
            // Row 1 of Wednesday is added unconditionally once the day is ticked.
            string toTime = this.txtWedToHour1.Text + ":" + this.txtWedToMin1.Text + ":" + this.rblWedAmPm1b.SelectedItem.Text;
            BusinessDay d1 = new BusinessDay
            {
                day = WeekDay.Wednesday,
                startTime = fromTime,
                endTime = toTime
            };
            week.Add(d1);

            //2nd row
            if (this.hdnRowValWed2.Value != "0")
            {
                fromTime = this.txtWedFromHour2.Text + ":" + this.txtWedFromMin2.Text + ":" + this.rblWedAmPm2a.SelectedItem.Text;
                toTime = this.txtWedToHour2.Text + ":" + this.txtWedToMin2.Text + ":" + this.rblWedAmPm2b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Wednesday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);
            }

            //3rd row
            if (this.hdnRowValWed3.Value != "0")
            {
                fromTime = this.txtWedFromHour3.Text + ":" + this.txtWedFromMin3.Text + ":" + this.rblWedAmPm3a.SelectedItem.Text;
                toTime = this.txtWedToHour3.Text + ":" + this.txtWedToMin3.Text + ":" + this.rblWedAmPm3b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Wednesday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);
            }

            //4th row
            if (this.hdnRowValWed4.Value != "0")
            {
                fromTime = this.txtWedFromHour4.Text + ":" + this.txtWedFromMin4.Text + ":" + this.rblWedAmPm4a.SelectedItem.Text;
                toTime = this.txtWedToHour4.Text + ":" + this.txtWedToMin4.Text + ":" + this.rblWedAmPm4b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Wednesday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);
            }

            //5th row
            if (this.hdnRowValWed5.Value != "0")
            {
                fromTime = this.txtWedFromHour5.Text + ":" + this.txtWedFromMin5.Text + ":" + this.rblWedAmPm5a.SelectedItem.Text;
                toTime = this.txtWedToHour5.Text + ":" + this.txtWedToMin5.Text + ":" + this.rblWedAmPm5b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Wednesday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);
            }
        }
        #endregion

        #region Thursday
        // Thursday follows the same pattern using the Thurs-prefixed controls and
        // WeekDay.Thursday.
        if (this.cbxThursdayEnabled.Checked == true)
        {
            //1st
            string fromTime = this.txtThursFromHour1.Text + ":" + this.txtThursFromMin1.Text + ":" + this.rblThursAmPm1a.SelectedItem.Text;
            // Row 1 of Thursday is added unconditionally once the day is ticked.
            string toTime = this.txtThursToHour1.Text + ":" + this.txtThursToMin1.Text + ":" + this.rblThursAmPm1b.SelectedItem.Text;
            BusinessDay d1 = new BusinessDay
            {
                day = WeekDay.Thursday,
                startTime = fromTime,
                endTime = toTime
            };
            week.Add(d1);

            //2nd row
            if (this.hdnRowValThurs2.Value != "0")
            {
                fromTime = this.txtThursFromHour2.Text + ":" + this.txtThursFromMin2.Text + ":" + this.rblThursAmPm2a.SelectedItem.Text;
                toTime = this.txtThursToHour2.Text + ":" + this.txtThursToMin2.Text + ":" + this.rblThursAmPm2b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Thursday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);
            }

            //3rd row
            if (this.hdnRowValThurs3.Value != "0")
            {
                fromTime = this.txtThursFromHour3.Text + ":" + this.txtThursFromMin3.Text + ":" + this.rblThursAmPm3a.SelectedItem.Text;
                toTime = this.txtThursToHour3.Text + ":" + this.txtThursToMin3.Text + ":" + this.rblThursAmPm3b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Thursday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);
            }

            //4th row
            if (this.hdnRowValThurs4.Value != "0")
            {
                fromTime = this.txtThursFromHour4.Text + ":" + this.txtThursFromMin4.Text + ":" + this.rblThursAmPm4a.SelectedItem.Text;
                toTime = this.txtThursToHour4.Text + ":" + this.txtThursToMin4.Text + ":" + this.rblThursAmPm4b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Thursday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);
            }

            //5th row
            if (this.hdnRowValThurs5.Value != "0")
            {
                fromTime = this.txtThursFromHour5.Text + ":" + this.txtThursFromMin5.Text + ":" + this.rblThursAmPm5a.SelectedItem.Text;
                toTime = this.txtThursToHour5.Text + ":" + this.txtThursToMin5.Text + ":" + this.rblThursAmPm5b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Thursday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);
            }
        }
        #endregion

        #region Friday
        // Friday follows the same pattern using the Fri-prefixed controls and WeekDay.Friday.
        if (this.cbxFridayEnabled.Checked == true)
        {
            //1st
            string fromTime = this.txtFriFromHour1.Text + ":" + this.txtFriFromMin1.Text + ":" + this.rblFriAmPm1a.SelectedItem.Text;
            // Row 1 of Friday is added unconditionally once the day is ticked.
            string toTime = this.txtFriToHour1.Text + ":" + this.txtFriToMin1.Text + ":" + this.rblFriAmPm1b.SelectedItem.Text;
            BusinessDay d1 = new BusinessDay
                {
                    day = WeekDay.Friday,
                    startTime = fromTime,
                    endTime = toTime
                };
            week.Add(d1);

            //2nd row
            if (this.hdnRowValFri2.Value != "0")
            {
                fromTime = this.txtFriFromHour2.Text + ":" + this.txtFriFromMin2.Text + ":" + this.rblFriAmPm2a.SelectedItem.Text;
                toTime = this.txtFriToHour2.Text + ":" + this.txtFriToMin2.Text + ":" + this.rblFriAmPm2b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Friday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);
            }

            //3rd row
            if (this.hdnRowValFri3.Value != "0")
            {
                fromTime = this.txtFriFromHour3.Text + ":" + this.txtFriFromMin3.Text + ":" + this.rblFriAmPm3a.SelectedItem.Text;
                toTime = this.txtFriToHour3.Text + ":" + this.txtFriToMin3.Text + ":" + this.rblFriAmPm3b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Friday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);
            }

            //4th row
            if (this.hdnRowValFri4.Value != "0")
            {
                fromTime = this.txtFriFromHour4.Text + ":" + this.txtFriFromMin4.Text + ":" + this.rblFriAmPm4a.SelectedItem.Text;
                toTime = this.txtFriToHour4.Text + ":" + this.txtFriToMin4.Text + ":" + this.rblFriAmPm4b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Friday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);
            }

            //5th row
            if (this.hdnRowValFri5.Value != "0")
            {
                fromTime = this.txtFriFromHour5.Text + ":" + this.txtFriFromMin5.Text + ":" + this.rblFriAmPm5a.SelectedItem.Text;
                toTime = this.txtFriToHour5.Text + ":" + this.txtFriToMin5.Text + ":" + this.rblFriAmPm5b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Friday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);
            }
        }
        #endregion

        #region Saturday
        // Saturday follows the same pattern using the Sat-prefixed controls and WeekDay.Saturday.
        if (this.cbxSaturdayEnabled.Checked == true)
        {
            //1st
            string fromTime = this.txtSatFromHour1.Text + ":" + this.txtSatFromMin1.Text + ":" + this.rblSatAmPm1a.SelectedItem.Text;
            // Row 1 of Saturday is added unconditionally once the day is ticked.
            string toTime = this.txtSatToHour1.Text + ":" + this.txtSatToMin1.Text + ":" + this.rblSatAmPm1b.SelectedItem.Text;
            BusinessDay d1 = new BusinessDay
            {
                day = WeekDay.Saturday,
                startTime = fromTime,
                endTime = toTime
            };
            week.Add(d1);

            //2nd row
            if (this.hdnRowValSat2.Value != "0")
            {
                fromTime = this.txtSatFromHour2.Text + ":" + this.txtSatFromMin2.Text + ":" + this.rblSatAmPm2a.SelectedItem.Text;
                toTime = this.txtSatToHour2.Text + ":" + this.txtSatToMin2.Text + ":" + this.rblSatAmPm2b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Saturday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);
            }

            //3rd row
            if (this.hdnRowValSat3.Value != "0")
            {
                fromTime = this.txtSatFromHour3.Text + ":" + this.txtSatFromMin3.Text + ":" + this.rblSatAmPm3a.SelectedItem.Text;
                toTime = this.txtSatToHour3.Text + ":" + this.txtSatToMin3.Text + ":" + this.rblSatAmPm3b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Saturday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);

            }
            //4th row
            if (this.hdnRowValSat4.Value != "0")
            {
                fromTime = this.txtSatFromHour4.Text + ":" + this.txtSatFromMin4.Text + ":" + this.rblSatAmPm4a.SelectedItem.Text;
                toTime = this.txtSatToHour4.Text + ":" + this.txtSatToMin4.Text + ":" + this.rblSatAmPm4b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Saturday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);

            }
            //5th row
            if (this.hdnRowValSat5.Value != "0")
            {
                fromTime = this.txtSatFromHour5.Text + ":" + this.txtSatFromMin5.Text + ":" + this.rblSatAmPm5a.SelectedItem.Text;
                toTime = this.txtSatToHour5.Text + ":" + this.txtSatToMin5.Text + ":" + this.rblSatAmPm5b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Saturday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);

            }

        }
        #endregion

        #region Sunday
        // Sunday follows the same pattern using the Sun-prefixed controls and WeekDay.Sunday. It
        // is the last region, so its blocks are saved last.
        if (this.cbxSundayEnabled.Checked == true)
        {
            //1st
            string fromTime = this.txtSunFromHour1.Text + ":" + this.txtSunFromMin1.Text + ":" + this.rblSunAmPm1a.SelectedItem.Text;
            // Row 1 of Sunday is added unconditionally once the day is ticked.
            string toTime = this.txtSunToHour1.Text + ":" + this.txtSunToMin1.Text + ":" + this.rblSunAmPm1b.SelectedItem.Text;
            BusinessDay d1 = new BusinessDay
            {
                day = WeekDay.Sunday,
                startTime = fromTime,
                endTime = toTime
            };
            week.Add(d1);

            //2nd row
            if (this.hdnRowValSun2.Value != "0")
            {
                fromTime = this.txtSunFromHour2.Text + ":" + this.txtSunFromMin2.Text + ":" + this.rblSunAmPm2a.SelectedItem.Text;
                toTime = this.txtSunToHour2.Text + ":" + this.txtSunToMin2.Text + ":" + this.rblSunAmPm2b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Sunday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);
            }

            //3rd row
            if (this.hdnRowValSun3.Value != "0")
            {
                fromTime = this.txtSunFromHour3.Text + ":" + this.txtSunFromMin3.Text + ":" + this.rblSunAmPm3a.SelectedItem.Text;
                toTime = this.txtSunToHour3.Text + ":" + this.txtSunToMin3.Text + ":" + this.rblSunAmPm3b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Sunday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);
            }

            //4th row
            if (this.hdnRowValSun4.Value != "0")
            {
                fromTime = this.txtSunFromHour4.Text + ":" + this.txtSunFromMin4.Text + ":" + this.rblSunAmPm4a.SelectedItem.Text;
                toTime = this.txtSunToHour4.Text + ":" + this.txtSunToMin4.Text + ":" + this.rblSunAmPm4b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Sunday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);
            }

            //5th row
            if (this.hdnRowValSun5.Value != "0")
            {
                fromTime = this.txtSunFromHour5.Text + ":" + this.txtSunFromMin5.Text + ":" + this.rblSunAmPm5a.SelectedItem.Text;
                toTime = this.txtSunToHour5.Text + ":" + this.txtSunToMin5.Text + ":" + this.rblSunAmPm5b.SelectedItem.Text;
                BusinessDay d = new BusinessDay
                {
                    day = WeekDay.Sunday,
                    startTime = fromTime,
                    endTime = toTime
                };
                week.Add(d);
            }

        }
        #endregion


        // The delete and all the saves share one ambient transaction. The replacement commits as a
        // whole only if scope.Complete is reached. If any save throws, disposing the scope rolls
        // back whatever work enlisted in it. The delete must come before the saves: reversing the
        // order would remove the blocks just written.
        using (TransactionScope scope = new TransactionScope())
        {
            //get rid of all block
            SLAExtensions.DeleteBusinessDays(newSla);

            //save all
            foreach (BusinessDay item in week)
            {
                // Each block is linked to the SLA through the SLA id, converted to a string.
                // Blocks are saved one call at a time, in the order they were added to the list.
                SLAExtensions.SaveBusinessDay(item, newSla.id.ToString());
            }

            // Without this call, disposing the scope at the end of the using block rolls the
            // transaction back, so neither the delete nor the saves would take effect.
            scope.Complete();
        }

    }


    /// <summary>
    /// Clears the schedule of the current user's first site. The site and SLA are found exactly as
    /// in the save handler. Every stored block is then deleted and nothing is saved, which leaves
    /// the same stored state as saving with every day unticked. Here the delete runs without a
    /// TransactionScope.
    /// </summary>
    protected void slaResetSettings_Click(object sender, EventArgs e)
    {
        List<string> list = UserDetails.GetSitesForUser(UserDetails.GetCurrentUserName());
        if (list.Count > 0)
        {

            // Like the save handler, this uses only the first returned site and keeps the field's
            // existing value when the list is empty.
            siteid = list[0];
        }

        SLA newSla = new SLA();
        newSla.siteID = siteid;
        // The returned SLA, not the lookup object, is what DeleteBusinessDays receives, so the
        // delete targets the stored SLA for this site.
        newSla = SLAExtensions.GetSLA(newSla);

        //get rid of all block
        SLAExtensions.DeleteBusinessDays(newSla);
    }


    #endregion

    #region Functions

    /// <summary>
    /// Sets both calendar extenders to DateTime.Now, which is the server's local clock including
    /// the time of day, so both pickers start on the same date.
    /// </summary>
    protected void setCalendarDefault()
    {
        CalendarExtenderStart.SelectedDate = DateTime.Now;
        CalendarExtenderEnd.SelectedDate = DateTime.Now;
    }

    #endregion

  

}
