/*
 * Stores and reads a site's service-level settings in SQL Server, and uses them to estimate when
 * work will be finished. GetSLA turns a site ID into an SLA row id, creating the row if needed.
 * Load and GetBlackoutDates then read, by that id, the weekday time slots and the blackout windows
 * that have not yet ended. The two estimate methods run these three calls in that order, then walk
 * forward from the current time, counting minutes only inside time slots and skipping days that
 * have no slots or that start inside a blackout. The save and delete methods write the same tables
 * row by row, and a small export helper prepares an HTTP response for a file download.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Web;

namespace ZalnoRel
{
    /// <summary>
    /// One weekday of an SLA; startTime and endTime carry a single row for SaveBusinessDay, while
    /// Load fills timeSlots with every row for that weekday and leaves startTime and endTime unset.
    /// </summary>
    public class BusinessDay
    {
        private WeekDay _day;
        private string _startTime;
        private string _endTime;
        private List<TimeSlot> _timeSlots;

        public WeekDay day
        {
            get { return _day; }
            set { _day = value; }
        }
        public string startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        public string endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        public List<TimeSlot> timeSlots
        {
            get { return _timeSlots; }
            set { _timeSlots = value; }
        }
    }
    /// <summary>
    /// One working window within a day, kept as text; the estimate walk splits each value on ':'
    /// and expects three parts such as "3:03:PM".
    /// </summary>
    public class TimeSlot
    {
        private string _startTime;
        private string _endTime;

        public string startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
        public string endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
    }
    /// <summary>
    /// A window during which no working minutes are counted; the estimate walk treats both ends as
    /// inclusive.
    /// </summary>
    public class BlackoutDate
    {
        private DateTime _startDate;
        private DateTime _endDate;
        private string _notes;

        public DateTime startDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }
        public DateTime endDate
        {
            get { return _endDate; }
            set { _endDate = value; }
        }
        public string notes
        {
            get { return _notes; }
            set { _notes = value; }
        }
    }
    /// <summary>
    /// Links a site ID to the numeric id that keys the business-day and blackout tables.
    /// </summary>
    public class SLA
    {
        private int _id;
        private string _siteid;

        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string siteID
        {
            get { return _siteid; }
            set { _siteid = value; }
        }
    }

    public static class SLAExtensions
    {
        /// <summary>
        /// Fills sla.id from the row matching siteID, inserting a new row and taking its OUTPUT
        /// INSERTED.id when no match exists; the same instance is changed and returned.
        /// </summary>
        public static SLA GetSLA(this SLA sla)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {

                SqlCommand cmd = new SqlCommand("SELECT id FROM SLA WHERE siteID = @siteid", conn);
                cmd.Parameters.AddWithValue("@siteid", sla.siteID);

                SqlCommand cmd2 = new SqlCommand("INSERT INTO SLA (siteID) OUTPUT INSERTED.id VALUES (@siteid)", conn);
                cmd2.Parameters.AddWithValue("@siteid", sla.siteID);

                conn.Open();
                // ExecuteScalar returns null when the SELECT finds no row, which is the signal to
                // run the insert.
                object slaid = cmd.ExecuteScalar();

                if (slaid == null)//create new SLA
                {
                    sla.id = Convert.ToInt32(cmd2.ExecuteScalar());
                }
                else
                {
                    sla.id = Convert.ToInt32(slaid);
                }


                conn.Close();
            }
            return sla;
        }
        /// <summary>
        /// Builds one BusinessDay per distinct dayInWeek stored for sla.id, in ascending day order,
        /// then fills each one's time slots with a query per day.
        /// </summary>
        public static List<BusinessDay> Load(this SLA sla)
        {
            List<BusinessDay> list = new List<BusinessDay>();

            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT distinct(dayInWeek) FROM SLA_BusinessDays WHERE slaID = @slaid ORDER BY dayInWeek", conn);
                cmd.Parameters.AddWithValue("@slaid", sla.id);

                conn.Open();
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    BusinessDay bd = new BusinessDay();
                    // The stored integer is cast straight to WeekDay; the estimate walk later
                    // compares that integer with DateTime.DayOfWeek, so both must use the same
                    // numbering.
                    bd.day = (WeekDay)Convert.ToInt32(dr[0]);
                    bd.timeSlots = new List<TimeSlot>();
                    list.Add(bd);
                }
                // The first reader must be closed before the per-day queries, because one
                // SqlConnection holds only one open reader unless multiple active result sets are
                // enabled.
                dr.Close();

                for (int i = 0; i < list.Count; i++)
                {
                    // Slots come back sorted by their AM/PM suffix first, so every AM slot comes
                    // before every PM slot, then by the hour before the first colon, with 12
                    // counted as 0. The
                    // due-date walk visits slots in this order and skips any slot whose end has
                    // already passed, so this order decides which slot's minutes are counted
                    // first.
                    SqlCommand cmd3 = new SqlCommand("SELECT startTime, endTime FROM SLA_BusinessDays WHERE slaID = @slaid AND dayinweek = @dayinweek ORDER BY RIGHT(starttime, 2), CAST( SUBSTRING(starttime,0,CHARINDEX(':', starttime) ) AS INT) % 12, CAST( SUBSTRING(starttime,CHARINDEX(':', starttime)+1,CHARINDEX(':', starttime)-1 ) AS INT)", conn);
                    cmd3.Parameters.AddWithValue("@slaid", sla.id);
                    cmd3.Parameters.AddWithValue("dayinweek", (int)list[i].day);
                    SqlDataReader r = cmd3.ExecuteReader();
                    while (r.Read())
                    {
                        TimeSlot ts = new TimeSlot();
                        ts.startTime = r["starttime"].ToString();
                        ts.endTime = r["endtime"].ToString();

                        list[i].timeSlots.Add(ts);
                    }
                    // Closing each reader frees the connection for the next day's query in this
                    // loop.
                    r.Close();
                }
                conn.Close();
            }

            return list;
        }
        /// <summary>
        /// Returns blackout windows for sla.id whose end lies after now, ordered by start; windows
        /// that have already ended are left out, while ones that have started but not ended are
        /// kept.
        /// </summary>
        public static List<BlackoutDate> GetBlackoutDates(this SLA sla, DateTime now)
        {
            List<BlackoutDate> list = new List<BlackoutDate>();

            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT startDate, endDate FROM SLA_BlackoutDates WHERE endDate > @currdatetime AND slaID = @slaid ORDER BY startDate", conn);
                cmd.Parameters.AddWithValue("@currdatetime", now);
                cmd.Parameters.AddWithValue("@slaid", sla.id);
                conn.Open();
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    BlackoutDate bd = new BlackoutDate();
                    // Each value is turned into text and parsed back with Convert.ToDateTime,
                    // which uses the current culture; only the two dates are read, so notes stays
                    // unset on the returned objects.
                    bd.startDate = Convert.ToDateTime(dr[0].ToString());
                    bd.endDate = Convert.ToDateTime(dr[1].ToString());
                    list.Add(bd);
                }
                dr.Close();
                conn.Close();
            }
            return list;
        }
        /// <summary>
        /// Inserts a single row using day.startTime and day.endTime; calling it several times for
        /// the same weekday gives that weekday several slots when Load reads them back.
        /// </summary>
        public static void SaveBusinessDay(this BusinessDay day, string slaid)
        {

            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("INSERT INTO SLA_BusinessDays (dayInWeek, startTime, endTime, slaID) VALUES (@day, @start, @end, @slaid)", conn);
                cmd.Parameters.AddWithValue("@day", (int)day.day);
                cmd.Parameters.AddWithValue("@start", day.startTime);
                cmd.Parameters.AddWithValue("@end", day.endTime);
                cmd.Parameters.AddWithValue("@slaid", slaid);

                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();

            }//end using
        }
        /// <summary>
        /// Inserts one blackout window, notes included, for the given SLA id.
        /// </summary>
        public static void SaveBlackoutDate(this BlackoutDate date, string slaid)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("INSERT INTO SLA_BlackoutDates (startDate, endDate, notes, slaID) VALUES (@start, @end, @notes, @slaid)", conn);
                cmd.Parameters.AddWithValue("@start", date.startDate);
                cmd.Parameters.AddWithValue("@end", date.endDate);
                cmd.Parameters.AddWithValue("@notes", date.notes);
                cmd.Parameters.AddWithValue("@slaid", slaid);
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();

            }//end using
        }
        /// <summary>
        /// Removes every business-day row for this id, so Load returns an empty list until rows are
        /// saved again; blackout rows are not touched.
        /// </summary>
        public static void DeleteBusinessDays(this SLA sla)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {

                SqlCommand cmd = new SqlCommand("DELETE FROM SLA_BusinessDays WHERE slaID = @slaid;", conn);
                cmd.Parameters.AddWithValue("@slaid", sla.id);
                conn.Open();
                cmd.ExecuteNonQuery();
                conn.Close();
            }//end using
        }
        /// <summary>
        /// Returns the time at which an event type's resolution minutes run out, counting only
        /// minutes inside the current user's SLA time slots.
        /// </summary>
        public static DateTime GetNewEstimatedCompletionDate(int eventType)
        {
            int minutesToAdd = SMEvent.GetTimeToResolveForEvent(eventType);
            string siteid = string.Empty;
            // Only the user's first site is used; with no sites, siteID stays empty and GetSLA
            // looks up, or creates, the row for the empty string.
            List<string> mySites = UserDetails.GetSitesForUser(UserDetails.GetCurrentUserName());

            if (mySites.Count > 0)
            {
                siteid = mySites[0];
            }

            SLA sla = new SLA();
            sla.siteID = siteid;
            sla = sla.GetSLA();

            List<BusinessDay> days = new List<BusinessDay>();
            days = sla.Load();
            List<BlackoutDate> dates = sla.GetBlackoutDates(DateTime.Now);
            DateTime estimatedCompletionDate = DateTime.Now;
            DateTime startTime = DateTime.Now;
            DateTime endTime = DateTime.Now;

            // Worked example: it is Monday 10:00, Monday has slots 9:00:AM to 12:00:PM and 1:00:PM
            // to 5:00:PM, and 180 minutes are due. The first slot uses 120 minutes and ends at
            // 12:00 with 60 left. The second slot starts at 13:00, so the walk jumps there and
            // stops at 14:00.
            while (minutesToAdd > 0)
            {
                // With no business days set up, minutes count around the clock; if that moment
                // falls in a blackout, the else branch moves ahead a day at a time to midnight
                // until it lies outside every blackout, and the remaining minutes are then added
                // from that midnight.
                if (days.Count == 0 && !dates.Any(p => estimatedCompletionDate >= p.startDate && estimatedCompletionDate <= p.endDate))
                {
                    return estimatedCompletionDate.AddMinutes(minutesToAdd);
                }
                else
                {
                    // Blackouts are checked only at the moment a day's walk starts, meaning the
                    // current time on the first pass and midnight on later passes; minutes counted
                    // later that day are not tested against them.
                    if (days.Any(p => (int)p.day == (int)estimatedCompletionDate.DayOfWeek) && !dates.Any(p => estimatedCompletionDate >= p.startDate && estimatedCompletionDate <= p.endDate))
                    {
                        // Find returns the first BusinessDay whose weekday number matches, and the
                        // Any test above ensures there is one.
                        BusinessDay day = days.Find(p => (int)p.day == (int)estimatedCompletionDate.DayOfWeek);
                        if (minutesToAdd > 0)
                        {

                            if ((int)day.day == (int)estimatedCompletionDate.DayOfWeek || (int)day.day == (int)estimatedCompletionDate.DayOfWeek + 7)
                            {

                                for (int i = 0; i < day.timeSlots.Count; i++)
                                {
                                    if (minutesToAdd > 0)
                                    {
                                        string[] startTimeArray = day.timeSlots[i].startTime.Split(':');//3:03:PM
                                        string[] endTimeArray = day.timeSlots[i].endTime.Split(':');//3:07:PM

                                        // The hour is taken modulo 12, then 12 is added for PM:
                                        // "12:30:AM" gives 0:30, "12:15:PM" gives 12:15 and
                                        // "3:03:PM" gives 15:03. Text without three parts throws
                                        // IndexOutOfRangeException, and a non-numeric part throws
                                        // FormatException.
                                        startTime = new DateTime(estimatedCompletionDate.Year, estimatedCompletionDate.Month, estimatedCompletionDate.Day, Convert.ToInt32(startTimeArray[0]) % 12 + (startTimeArray[2] == "PM" ? 12 : 0), Convert.ToInt32(startTimeArray[1]), 0);
                                        endTime = new DateTime(estimatedCompletionDate.Year, estimatedCompletionDate.Month, estimatedCompletionDate.Day, Convert.ToInt32(endTimeArray[0]) % 12 + (endTimeArray[2] == "PM" ? 12 : 0), Convert.ToInt32(endTimeArray[1]), 0);

                                        // Starting before the slot moves the estimate up to the
                                        // slot's start, with seconds cleared, so the gap before it
                                        // does not count as work.
                                        if (estimatedCompletionDate.TimeOfDay < startTime.TimeOfDay)
                                        {
                                            estimatedCompletionDate = new DateTime(estimatedCompletionDate.Year, estimatedCompletionDate.Month, estimatedCompletionDate.Day, Convert.ToInt32(startTimeArray[0]) % 12 + (startTimeArray[2] == "PM" ? 12 : 0), Convert.ToInt32(startTimeArray[1]), 0);
                                        }

                                        if (estimatedCompletionDate.TimeOfDay >= startTime.TimeOfDay && estimatedCompletionDate.TimeOfDay < endTime.TimeOfDay)
                                        {
                                            // Counts down from the time left in the slot one
                                            // minute at a time, moving the estimate forward until
                                            // the slot ends or no minutes remain.
                                            TimeSpan diff = endTime - estimatedCompletionDate;

                                            while (diff.TotalMinutes > 0)
                                            {
                                                if (minutesToAdd > 0)
                                                {
                                                    estimatedCompletionDate = estimatedCompletionDate.AddMinutes(1);
                                                    minutesToAdd--;
                                                }
                                                else
                                                    break;
                                                //adjust difference
                                                diff = diff.Add(new TimeSpan(0, -1, 0));
                                            }
                                        }

                                        // When the last slot is used up and minutes still remain,
                                        // the estimate moves to the next midnight and the outer
                                        // loop checks that new day's weekday and blackouts again.
                                        if (i == day.timeSlots.Count - 1 && minutesToAdd > 0)
                                        {
                                            estimatedCompletionDate = new DateTime(estimatedCompletionDate.Year, estimatedCompletionDate.Month, estimatedCompletionDate.Day, 0, 0, 0).AddDays(1);
                                            // startTime and endTime are rebuilt from
                                            // estimatedCompletionDate at each slot, so the result
                                            // rests only on estimatedCompletionDate.
                                            startTime = startTime.AddDays(1);
                                            endTime = endTime.AddDays(1);
                                            break;
                                        }
                                    }
                                }//end business day
                            }
                            else//not the same day
                            {
                                estimatedCompletionDate = new DateTime(estimatedCompletionDate.Year, estimatedCompletionDate.Month, estimatedCompletionDate.Day, 0, 0, 0).AddDays(1);
                                startTime = startTime.AddDays(1);
                                endTime = endTime.AddDays(1);
                            }

                        }//end minutes to add

                    }
                    else//estimatedcompleteiondate not in business day
                    {
                        // A day with no slots for its weekday, or one that starts inside a
                        // blackout, adds no minutes; the walk moves to the next midnight.
                        estimatedCompletionDate = new DateTime(estimatedCompletionDate.Year, estimatedCompletionDate.Month, estimatedCompletionDate.Day, 0, 0, 0).AddDays(1);
                        startTime = startTime.AddDays(1);
                        endTime = endTime.AddDays(1);
                    }

                }//end sla settings

            }//end while

            // This point is reached only after minutesToAdd falls to zero inside a slot. When the
            // due minutes are zero or fewer, the loop never runs and the current time is returned.
            return estimatedCompletionDate;
        }

        /// <summary>
        /// Runs the same walk as GetNewEstimatedCompletionDate, but its minute budget comes from an
        /// event category rather than an event type.
        /// </summary>
        public static DateTime GetEstimatedCompletionDateForCategory(int categoryid)
        {
            int minutesToAdd = SMEvent.GetTimeToResolveForEventCategory(categoryid);
            string siteid = string.Empty;
            // As above, only the first of the current user's sites selects the SLA.
            List<string> mySites = UserDetails.GetSitesForUser(UserDetails.GetCurrentUserName());

            if (mySites.Count > 0)
            {
                siteid = mySites[0];
            }

            SLA sla = new SLA();
            sla.siteID = siteid;
            sla = sla.GetSLA();

            List<BusinessDay> days = new List<BusinessDay>();
            days = sla.Load();
            List<BlackoutDate> dates = sla.GetBlackoutDates(DateTime.Now);
            DateTime estimatedCompletionDate = DateTime.Now;
            DateTime startTime = DateTime.Now;
            DateTime endTime = DateTime.Now;

            while (minutesToAdd > 0)
            {
                // With no business days, minutes count around the clock from the first moment
                // found outside every blackout.
                if (days.Count == 0 && !dates.Any(p => estimatedCompletionDate >= p.startDate && estimatedCompletionDate <= p.endDate))
                {
                    return estimatedCompletionDate.AddMinutes(minutesToAdd);
                }
                else
                {
                    if (days.Any(p => (int)p.day == (int)estimatedCompletionDate.DayOfWeek) && !dates.Any(p => estimatedCompletionDate >= p.startDate && estimatedCompletionDate <= p.endDate))
                    {
                        BusinessDay day = days.Find(p => (int)p.day == (int)estimatedCompletionDate.DayOfWeek);
                        if (minutesToAdd > 0)
                        {

                            if ((int)day.day == (int)estimatedCompletionDate.DayOfWeek || (int)day.day == (int)estimatedCompletionDate.DayOfWeek + 7)
                            {

                                for (int i = 0; i < day.timeSlots.Count; i++)
                                {
                                    if (minutesToAdd > 0)
                                    {
                                        string[] startTimeArray = day.timeSlots[i].startTime.Split(':');//3:03:PM
                                        string[] endTimeArray = day.timeSlots[i].endTime.Split(':');//3:07:PM

                                        // Slot times use the same modulo-12 and PM rule:
                                        // "12:00:PM" gives 12:00, and "12:00:AM" gives 0:00.
                                        startTime = new DateTime(estimatedCompletionDate.Year, estimatedCompletionDate.Month, estimatedCompletionDate.Day, Convert.ToInt32(startTimeArray[0]) % 12 + (startTimeArray[2] == "PM" ? 12 : 0), Convert.ToInt32(startTimeArray[1]), 0);
                                        endTime = new DateTime(estimatedCompletionDate.Year, estimatedCompletionDate.Month, estimatedCompletionDate.Day, Convert.ToInt32(endTimeArray[0]) % 12 + (endTimeArray[2] == "PM" ? 12 : 0), Convert.ToInt32(endTimeArray[1]), 0);

                                        // A start before the slot jumps the estimate to the slot's
                                        // start, so only minutes inside the slot are counted.
                                        if (estimatedCompletionDate.TimeOfDay < startTime.TimeOfDay)
                                        {
                                            estimatedCompletionDate = new DateTime(estimatedCompletionDate.Year, estimatedCompletionDate.Month, estimatedCompletionDate.Day, Convert.ToInt32(startTimeArray[0]) % 12 + (startTimeArray[2] == "PM" ? 12 : 0), Convert.ToInt32(startTimeArray[1]), 0);
                                        }

                                        if (estimatedCompletionDate.TimeOfDay >= startTime.TimeOfDay && estimatedCompletionDate.TimeOfDay < endTime.TimeOfDay)
                                        {
                                            // Each pass adds one minute to the estimate and
                                            // removes one from both the time left in the slot and
                                            // the budget.
                                            TimeSpan diff = endTime - estimatedCompletionDate;

                                            while (diff.TotalMinutes > 0)
                                            {
                                                if (minutesToAdd > 0)
                                                {
                                                    estimatedCompletionDate = estimatedCompletionDate.AddMinutes(1);
                                                    minutesToAdd--;
                                                }
                                                else
                                                    break;
                                                //adjust difference
                                                diff = diff.Add(new TimeSpan(0, -1, 0));
                                            }
                                        }

                                        // After the last slot of the day, leftover minutes carry
                                        // over to the next midnight, and the while loop takes up
                                        // the new day.
                                        if (i == day.timeSlots.Count - 1 && minutesToAdd > 0)
                                        {
                                            estimatedCompletionDate = new DateTime(estimatedCompletionDate.Year, estimatedCompletionDate.Month, estimatedCompletionDate.Day, 0, 0, 0).AddDays(1);
                                            startTime = startTime.AddDays(1);
                                            endTime = endTime.AddDays(1);
                                            break;
                                        }
                                    }
                                }//end business day
                            }
                            else//not the same day
                            {
                                estimatedCompletionDate = new DateTime(estimatedCompletionDate.Year, estimatedCompletionDate.Month, estimatedCompletionDate.Day, 0, 0, 0).AddDays(1);
                                startTime = startTime.AddDays(1);
                                endTime = endTime.AddDays(1);
                            }

                        }//end minutes to add

                    }
                    else//estimatedcompleteiondate not in business day
                    {
                        // A weekday with no slots, or a day that starts inside a blackout, is
                        // skipped in whole days.
                        estimatedCompletionDate = new DateTime(estimatedCompletionDate.Year, estimatedCompletionDate.Month, estimatedCompletionDate.Day, 0, 0, 0).AddDays(1);
                        startTime = startTime.AddDays(1);
                        endTime = endTime.AddDays(1);
                    }

                }//end sla settings

            }//end while

            // Reached once the budget is used up, or at once with the current time when the
            // category's minutes are zero or fewer.
            return estimatedCompletionDate;
        }
    }


}//end namespace

/// <summary>
/// Starts a file download on the current HTTP response: it clears the output and sets an attachment
/// header named by p and an HTML content type.
/// </summary>
public class GridViewExportUtil
{
    public static void Export(string p, Telerik.Web.UI.RadGrid radGrid)
    {
        try
        {
            try
            {
                HttpContext.Current.Response.Clear();

                HttpContext.Current.Response.AddHeader("content-disposition", string.Format("attachment; filename={0}", p));
                HttpContext.Current.Response.ContentType = "application/html";
            }
            catch (Exception ex)
            {
                // Any failure while setting up the response is rethrown as a plain Exception whose
                // message is "Fetch Error" followed directly by the original message, with no
                // separator; the original exception object is not attached.
                string msg = "Fetch Error";
                msg = msg + ex.Message;
                throw new Exception(msg);
            }
        }//end try/finally
        finally
        {

        }
    }//end method
}
