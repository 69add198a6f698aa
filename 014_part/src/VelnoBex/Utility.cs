using System;
using System.Data.SqlClient;

namespace VelnoBex
{
    /// <summary>Small ticket actions of the self-service front end and the mail web service.</summary>
    public static partial class Utility
    {
        /// <summary>Adds a public comment to the ticket (SMTicket_Comments) by that user (none for a customer) and marks the ticket changed.</summary>
        public static void AddComment(int ticketid, int? userid, string comment)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("INSERT INTO SMTicket_Comments (Pk_Ticket, Pk_User, Comment, Modified_DT, Hours_Spent, Privacy) VALUES (@ticket, @user, @comment, GETDATE(), 0, @privacy); UPDATE SMTickets SET Modified_DT = GETDATE() WHERE Pk_Ticket = @ticket;", conn);
                cmd.Parameters.AddWithValue("@ticket", ticketid);
                cmd.Parameters.AddWithValue("@user", (object)userid ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@comment", comment ?? string.Empty);
                cmd.Parameters.AddWithValue("@privacy", (int)global::Ticket.TicketCommentType.Public);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
