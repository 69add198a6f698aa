using System;
using System.Collections.Generic;
using System.Data;
using System.Web.Script.Serialization;

namespace VelnoBex
{
    /// <summary>The self-service portal's reading of tickets, their comments and attachments, and its JSON answers.</summary>
    public static partial class TicketExtensions
    {
        /// <summary>The object as the JSON text the portal's script reads.</summary>
        public static string ToJSON(this object value)
        {
            return new JavaScriptSerializer().Serialize(value);
        }

        /// <summary>
        /// The tickets of the customer (by name or Windows login), newest first unless sorted by ticket number;
        /// closed ones (status C) only when showClosed.
        /// </summary>
        public static void LoadAllTickets(List<Ticket> tickets, string customerName, string winLogin, bool showClosed, TicketSort? sort)
        {
            string sql = "SELECT Pk_Ticket FROM SMTickets WHERE (Customer_Name = @name OR Customer_WinLogin = @login)" +
                (showClosed ? "" : " AND Status_ID <> 'C'") +
                (sort == TicketSort.Ticket_ID ? " ORDER BY Pk_Ticket" : " ORDER BY Opened_DT DESC");
            foreach (DataRow row in DbHelper.Fill(sql, "@name", customerName, "@login", winLogin).Rows)
            {
                Ticket ticket = new Ticket();
                ticket.Load(Convert.ToInt32(row["Pk_Ticket"]));
                tickets.Add(ticket);
            }
        }

        /// <summary>The public comments of the ticket, oldest first, with the name of the user who wrote each.</summary>
        public static void LoadTicketComments(List<Comment> comments, int ticketid)
        {
            foreach (DataRow row in DbHelper.Fill("SELECT c.Pk_Comment, c.Comment, c.Modified_DT, u.User_Name FROM SMTicket_Comments c LEFT JOIN SMUsers u ON u.Pk_User = c.Pk_User WHERE c.Pk_Ticket = @id AND c.Privacy = @public ORDER BY c.Modified_DT",
                "@id", ticketid, "@public", (int)global::Ticket.TicketCommentType.Public).Rows)
            {
                comments.Add(new Comment
                {
                    id = Convert.ToInt32(row["Pk_Comment"]),
                    comment = Convert.ToString(row["Comment"]),
                    user = Convert.ToString(row["User_Name"]),
                    date = Convert.ToString(row["Modified_DT"])
                });
            }
        }

        /// <summary>The ticket's attachments (SMTickets_Attachments), each linked under serverpath.</summary>
        public static void LoadTicketAttachments(List<TicketAttachment> attachments, int ticketid, string localpath, string serverpath)
        {
            foreach (DataRow row in DbHelper.Fill("SELECT Attachment_Url FROM SMTickets_Attachments WHERE Ticket_ID = @id ORDER BY Attachment_ID", "@id", ticketid).Rows)
            {
                string file = Convert.ToString(row["Attachment_Url"]);
                attachments.Add(new TicketAttachment
                {
                    fileName = file.Length > 37 ? file.Substring(37) : file,
                    url = serverpath + file
                });
            }
        }

        /// <summary>Adds the ticket (Save) and links the given assets to it.</summary>
        public static void Save(this Ticket ticket, List<Notification> notifications, List<int> assets)
        {
            Save(ticket, notifications);
            if (assets != null)
                global::Ticket.AssociateAssets(ticket.id, assets);
        }
    }
}
