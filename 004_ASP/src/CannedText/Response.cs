using System;
using System.Collections.Generic;
using System.Data;

namespace CannedText
{
    /// <summary>
    /// A canned text (CANNEDTEXT): a reply a technician picks while commenting. Public texts are
    /// everyone's; private ones belong to their user. A text can be tied to one event type (eventid).
    /// Partial: other parts add the members they call in files of their own.
    /// </summary>
    public partial class Response
    {
        public int id { get; set; }
        public string response { get; set; }
        public string description { get; set; }
        public bool isPublic { get; set; }
        public int? eventid { get; set; }
        public int userid { get; set; }

        internal void From(DataRow row)
        {
            id = Convert.ToInt32(row["id"]);
            response = Convert.ToString(row["response"]);
            description = Convert.ToString(row["description"]);
            isPublic = Convert.ToBoolean(row["isPublic"]);
            eventid = row["eventid"] == DBNull.Value ? (int?)null : Convert.ToInt32(row["eventid"]);
            userid = row["userid"] == DBNull.Value ? 0 : Convert.ToInt32(row["userid"]);
        }

        public void Load(int responseID)
        {
            DataTable table = DbHelper.Fill("SELECT id, response, description, isPublic, eventid, userid FROM CANNEDTEXT WHERE id = @id", "@id", responseID);
            if (table.Rows.Count > 0)
                From(table.Rows[0]);
        }

        /// <summary>Adds the text, or updates it when it has an id; isPublic says whether it is everyone's.</summary>
        public void Save(bool isPublic)
        {
            this.isPublic = isPublic;
            if (id == 0)
                id = Convert.ToInt32(DbHelper.Fill("INSERT INTO CANNEDTEXT (response, description, isPublic, eventid, userid) VALUES (@response, @description, @public, @event, @user); SELECT CAST(SCOPE_IDENTITY() AS int);",
                    "@response", response, "@description", description, "@public", isPublic, "@event", eventid, "@user", userid).Rows[0][0]);
            else
                DbHelper.Execute("UPDATE CANNEDTEXT SET response = @response, description = @description, isPublic = @public, eventid = @event, userid = @user WHERE id = @id",
                    "@response", response, "@description", description, "@public", isPublic, "@event", eventid, "@user", userid, "@id", id);
        }

        public void Delete()
        {
            DbHelper.Execute("DELETE FROM CANNEDTEXT WHERE id = @id", "@id", id);
        }
    }
}

/// <summary>Loading canned texts into a list.</summary>
public static partial class CannedTextExtensions
{
    /// <summary>The public texts and the user's own ones.</summary>
    public static void Load(this List<CannedText.Response> responses, int userID)
    {
        foreach (DataRow row in DbHelper.Fill("SELECT id, response, description, isPublic, eventid, userid FROM CANNEDTEXT WHERE isPublic = 1 OR userid = @user ORDER BY description", "@user", userID).Rows)
        {
            CannedText.Response response = new CannedText.Response();
            response.From(row);
            responses.Add(response);
        }
    }
}
