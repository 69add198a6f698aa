using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace VelnoBex
{
    /// <summary>Reading and writing a self-service ticket (SMTickets).</summary>
    public static partial class TicketExtensions
    {
        static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// DBNull gives null. A database value of unspecified kind is taken as server local time
        /// before conversion to UTC, for example 1970-01-02 00:00 UTC gives 86400000.
        /// </summary>
        static long? ToTime(object value)
        {
            if (value == DBNull.Value)
                return null;
            return (long)(Convert.ToDateTime(value).ToUniversalTime() - Epoch).TotalMilliseconds;
        }

        /// <summary>
        /// An empty string is stored as NULL, the same as null.
        /// </summary>
        static object Db(string value)
        {
            return string.IsNullOrEmpty(value) ? (object)DBNull.Value : value;
        }

        /// <summary>Reads the ticket of that Pk_Ticket; the status as the text shown (Ticket.GetStatusTranslatedValue).</summary>
        public static void Load(this Ticket ticket, int ticketid)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT * FROM SMTickets WHERE Pk_Ticket = @id", conn);
                cmd.Parameters.AddWithValue("@id", ticketid);
                conn.Open();
                using (SqlDataReader r = cmd.ExecuteReader())
                {
                    // With no such row, the ticket is left unchanged.
                    if (!r.Read())
                        return;
                    ticket.id = Convert.ToInt32(r["Pk_Ticket"]);
                    ticket.genType = Convert.ToString(r["Gen_Type"]);
                    ticket.siteName = Convert.ToString(r["Site_ID"]);
                    ticket.openDate = ToTime(r["Opened_DT"]);
                    ticket.assignees = Convert.ToString(r["Assignee"]);
                    ticket.priority = Convert.ToString(r["Priority_ID"]);
                    ticket.summary = Convert.ToString(r["Summary"]);
                    ticket.deviceName = Convert.ToString(r["System_Name"]);
                    ticket.deviceIP = Convert.ToString(r["IP_Address"]);
                    // status holds the translated text, not the Status_ID code, while Save writes
                    // status as given.
                    ticket.status = global::Ticket.GetStatusTranslatedValue(Convert.ToString(r["Status_ID"]));
                    ticket.closeDate = ToTime(r["Closed_DT"]);
                    ticket.eventType = Convert.ToString(r["Event_ID"]);
                    ticket.modifiedDate = ToTime(r["Modified_DT"]);
                    ticket.prevAssignee = Convert.ToString(r["Prev_Assignee"]);
                    ticket.estimatedHours = r["Estimated_Hours"] == DBNull.Value ? (int?)null : Convert.ToInt32(r["Estimated_Hours"]);
                    ticket.totalHoursSpent = r["Total_Hours_Spent"] == DBNull.Value ? (int?)null : Convert.ToInt32(r["Total_Hours_Spent"]);
                    ticket.parentID = r["Parent_ID"] == DBNull.Value ? (int?)null : Convert.ToInt32(r["Parent_ID"]);
                    ticket.estimatedCompletionDate = ToTime(r["Est_Completion_Date"]);
                    ticket.location = Convert.ToString(r["Suggested_Location"]);
                    ticket.customerName = Convert.ToString(r["Customer_Name"]);
                    // Only customerEmail stays null for NULL. The other text fields become ""
                    // because Convert.ToString(DBNull.Value) returns "".
                    ticket.customerEmail = r["Customer_Email"] == DBNull.Value ? null : r["Customer_Email"].ToString();
                    ticket.customerWinLogin = Convert.ToString(r["Customer_WinLogin"]);
                    ticket.roomNumber = Convert.ToString(r["RoomNumber"]);
                    ticket.parentTicketID = r["parent_TicketID"] == DBNull.Value ? (int?)null : Convert.ToInt32(r["parent_TicketID"]);
                    ticket.eventArea = Convert.ToString(r["Event_Area_ID"]);
                    ticket.eventDefinition = Convert.ToString(r["Event_Definition_ID"]);
                    ticket.assetDescription = Convert.ToString(r["AssetDescription"]);
                    ticket.assetNumber = Convert.ToString(r["AssetNumber"]);
                    // The column name is spelled as the table spells it.
                    ticket.assetSerialNumber = Convert.ToString(r["AsssetSerialNumber"]);
                    ticket.assetLocation = Convert.ToString(r["AssetLocation"]);
                    ticket.assetOwner = Convert.ToString(r["AssetOwner"]);
                    ticket.customerPhone = Convert.ToString(r["Customer_Phone"]);
                    ticket.addEmails = Convert.ToString(r["AddlEmails"]);
                    ticket.reportedByName = Convert.ToString(r["ReportedByName"]);
                    ticket.reportedByEmail = Convert.ToString(r["ReportedByEmail"]);
                    ticket.reportedByPhone = Convert.ToString(r["ReportedByPhone"]);
                }
            }
        }

        /// <summary>
        /// Adds the ticket as a new one (status N unless given, opened now, its number Ticket_ID the same as Pk_Ticket,
        /// due when the event type's SLA says), sets ticket.id to its Pk_Ticket and puts the notifications' addresses
        /// on its distribution list.
        /// </summary>
        public static void Save(this Ticket ticket, List<Notification> notifications)
        {
            int priority;
            // A missing or non-numeric priority falls back to Normal.
            if (!int.TryParse(ticket.priority, out priority))
                priority = (int)global::Ticket.TicketPriority.Normal;

            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("INSERT INTO SMTickets (Gen_Type, Site_ID, Opened_DT, Assignee, Priority_ID, Summary, System_Name, IP_Address, Status_ID, Event_ID, Event_Area_ID, Event_Definition_ID, Modified_DT, Est_Completion_Date, Suggested_Location, Customer_Name, Customer_Email, Customer_WinLogin, RoomNumber, parent_TicketID, AssetDescription, AssetNumber, AsssetSerialNumber, AssetLocation, AssetOwner, Customer_Phone, ReportedByName, ReportedByEmail, ReportedByPhone) " +
                    "VALUES (@gen, @site, GETDATE(), @assignee, @priority, @summary, @system, @ip, @status, @event, @area, @definition, GETDATE(), @est, @location, @cname, @cemail, @clogin, @room, @parent, @adesc, @anumber, @aserial, @alocation, @aowner, @cphone, @rname, @remail, @rphone); SELECT CAST(SCOPE_IDENTITY() AS int);", conn);
                Guid site;
                cmd.Parameters.AddWithValue("@gen", Db(ticket.genType));
                // siteName must be GUID text. Otherwise Site_ID is stored as NULL.
                cmd.Parameters.AddWithValue("@site", Guid.TryParse(ticket.siteName, out site) ? (object)site : DBNull.Value);
                cmd.Parameters.AddWithValue("@assignee", Db(ticket.assignees));
                cmd.Parameters.AddWithValue("@priority", priority);
                cmd.Parameters.AddWithValue("@summary", Db(ticket.summary));
                cmd.Parameters.AddWithValue("@system", Db(ticket.deviceName));
                cmd.Parameters.AddWithValue("@ip", Db(ticket.deviceIP));
                // An empty status is stored as "N".
                cmd.Parameters.AddWithValue("@status", string.IsNullOrEmpty(ticket.status) ? "N" : ticket.status);
                cmd.Parameters.AddWithValue("@event", ToInt(ticket.eventType));
                cmd.Parameters.AddWithValue("@area", ToInt(ticket.eventArea));
                cmd.Parameters.AddWithValue("@definition", ToInt(ticket.eventDefinition));
                int eventid;
                // The due date comes from the SLA only when eventType parses as an int. Otherwise
                // it is NULL.
                cmd.Parameters.AddWithValue("@est", int.TryParse(ticket.eventType, out eventid) ? (object)ZalnoRel.SLAExtensions.GetNewEstimatedCompletionDate(eventid) : DBNull.Value);
                cmd.Parameters.AddWithValue("@location", ToInt(ticket.location));
                cmd.Parameters.AddWithValue("@cname", Db(ticket.customerName));
                cmd.Parameters.AddWithValue("@cemail", Db(ticket.customerEmail));
                cmd.Parameters.AddWithValue("@clogin", Db(ticket.customerWinLogin));
                cmd.Parameters.AddWithValue("@room", Db(ticket.roomNumber));
                cmd.Parameters.AddWithValue("@parent", (object)ticket.parentTicketID ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@adesc", Db(ticket.assetDescription));
                cmd.Parameters.AddWithValue("@anumber", Db(ticket.assetNumber));
                cmd.Parameters.AddWithValue("@aserial", Db(ticket.assetSerialNumber));
                cmd.Parameters.AddWithValue("@alocation", Db(ticket.assetLocation));
                cmd.Parameters.AddWithValue("@aowner", Db(ticket.assetOwner));
                cmd.Parameters.AddWithValue("@cphone", Db(ticket.customerPhone));
                cmd.Parameters.AddWithValue("@rname", Db(ticket.reportedByName));
                cmd.Parameters.AddWithValue("@remail", Db(ticket.reportedByEmail));
                cmd.Parameters.AddWithValue("@rphone", Db(ticket.reportedByPhone));
                conn.Open();
                // SCOPE_IDENTITY returns the key of this insert only, not one made by a trigger.
                ticket.id = Convert.ToInt32(cmd.ExecuteScalar());

                // Pk_Ticket is known only after the insert, so Ticket_ID is set by a second
                // statement.
                SqlCommand number = new SqlCommand("UPDATE SMTickets SET Ticket_ID = Pk_Ticket WHERE Pk_Ticket = @pk", conn);
                number.Parameters.AddWithValue("@pk", ticket.id);
                number.ExecuteNonQuery();
            }

            // Empty and repeated addresses are dropped. Contains is case-sensitive, so "A@x" and
            // "a@x" are both kept.
            List<string> emails = new List<string>();
            if (notifications != null)
                foreach (Notification notification in notifications)
                    if (!string.IsNullOrEmpty(notification.ccEmail) && !emails.Contains(notification.ccEmail))
                        emails.Add(notification.ccEmail);
            // With no addresses, the distribution list is not touched.
            if (emails.Count > 0)
                global::Ticket.UpdateDistributionList(emails, ticket.id);
        }

        /// <summary>
        /// Non-integer text or null gives NULL. For example, "12" gives 12 and "12a" gives NULL.
        /// </summary>
        static object ToInt(string value)
        {
            int i;
            return int.TryParse(value, out i) ? (object)i : DBNull.Value;
        }
    }
}
