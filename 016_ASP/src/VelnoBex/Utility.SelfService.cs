using System;
using System.Collections.Generic;
using System.Data;
using System.DirectoryServices;

namespace VelnoBex
{
    /// <summary>The self-service portal's look-ups: events, assets and people of the directory; closing a ticket.</summary>
    public static partial class Utility
    {
        public static void CloseTicket(int ticketid)
        {
            global::Ticket.CloseTicket(ticketid);
        }

        /// <summary>
        /// Every active event type, area and definition: the name shown to the value a portal option keeps
        /// ("type", "type,area" or "type,area,definition").
        /// </summary>
        public static Dictionary<string, string> LoadAllEvents(string siteid)
        {
            Dictionary<string, string> events = new Dictionary<string, string>();
            DataTable categories = DbHelper.Fill("SELECT ID, Event_ID, Parent_ID, Name FROM SMEventCategories ORDER BY Name");
            foreach (DataRow e in DbHelper.Fill("SELECT Event_ID, Event_Name FROM SMEvents WHERE IsActive = 1 ORDER BY Event_Name").Rows)
            {
                string type = Convert.ToString(e["Event_ID"]);
                string typeName = Convert.ToString(e["Event_Name"]);
                events[typeName] = type;
                foreach (DataRow area in categories.Select("Event_ID = " + type + " AND Parent_ID IS NULL"))
                {
                    string areaName = typeName + " - " + Convert.ToString(area["Name"]);
                    events[areaName] = type + "," + area["ID"];
                    foreach (DataRow definition in categories.Select("Parent_ID = " + area["ID"]))
                        events[areaName + " - " + Convert.ToString(definition["Name"])] = type + "," + area["ID"] + "," + definition["ID"];
                }
            }
            return events;
        }

        /// <summary>The active event types: Event_ID to name.</summary>
        public static List<KeyValuePair<string, string>> LoadEventTypes(string siteid)
        {
            return Pairs(DbHelper.Fill("SELECT Event_ID, Event_Name FROM SMEvents WHERE IsActive = 1 ORDER BY Event_Name"));
        }

        /// <summary>The areas of the event type: ID to name.</summary>
        public static List<KeyValuePair<string, string>> LoadEventAreas(string siteid, string eventType)
        {
            return Pairs(DbHelper.Fill("SELECT ID, Name FROM SMEventCategories WHERE Event_ID = @type AND Parent_ID IS NULL ORDER BY Name", "@type", Convert.ToInt32(eventType)));
        }

        /// <summary>The definitions of the event area: ID to name.</summary>
        public static List<KeyValuePair<string, string>> LoadEventDefinitions(string siteid, string eventArea)
        {
            return Pairs(DbHelper.Fill("SELECT ID, Name FROM SMEventCategories WHERE Parent_ID = @area ORDER BY Name", "@area", Convert.ToInt32(eventArea)));
        }

        /// <summary>
        /// The site's assets (Asset_ID to name) narrowed by location, room number, owner, the asset classifications
        /// of the event type (SMEventClassifications) and a part of the name; retired assets only when showinactive.
        /// </summary>
        public static List<KeyValuePair<string, string>> LoadAssets(string siteid, int? locationid, string roomnumber, string assetfilter, int eventid, string owner,
            bool showinactive, int numberofdays)
        {
            Guid site;
            string sql = "SELECT a.Asset_ID, a.MachineName FROM Assets a LEFT JOIN AssetRoomNumber r ON r.RoomNumber_ID = a.RoomNumber_ID LEFT JOIN AssetOwner o ON o.Owner_ID = a.Owner_ID WHERE 1 = 1";
            List<object> args = new List<object>();
            if (Guid.TryParse(siteid, out site)) { sql += " AND a.Site_ID = @site"; args.Add("@site"); args.Add(site); }
            if (locationid.HasValue) { sql += " AND a.Location_ID = @location"; args.Add("@location"); args.Add(locationid.Value); }
            if (!string.IsNullOrEmpty(roomnumber)) { sql += " AND r.RoomNumber = @room"; args.Add("@room"); args.Add(roomnumber); }
            if (!string.IsNullOrEmpty(owner)) { sql += " AND o.Owner = @owner"; args.Add("@owner"); args.Add(owner); }
            if (!string.IsNullOrEmpty(assetfilter)) { sql += " AND a.MachineName LIKE @filter"; args.Add("@filter"); args.Add("%" + assetfilter + "%"); }
            if (eventid > 0) { sql += " AND (NOT EXISTS (SELECT 1 FROM SMEventClassifications WHERE eventID = @event) OR a.Classification_ID IN (SELECT classificationid FROM SMEventClassifications WHERE eventID = @event))"; args.Add("@event"); args.Add(eventid); }
            if (!showinactive) sql += " AND a.RetiredDate IS NULL";
            return Pairs(DbHelper.Fill(sql + " ORDER BY a.MachineName", args.ToArray()));
        }

        /// <summary>People of the directory whose name starts with the text: name, email, login, phone, office.</summary>
        public static List<string[]> FindActiveDirectoryInfo(string name)
        {
            return GarlaVoDirectory.ActiveDirectoryHelper.FindADUsers(name);
        }

        /// <summary>People of the directory by another field: 2 email, 3 login, 4 phone, 5 office.</summary>
        public static List<string[]> FindActiveDirectoryInfo(string name, string adfield)
        {
            string attribute = adfield == "2" ? "mail" : adfield == "3" ? "sAMAccountName" : adfield == "4" ? "telephoneNumber" : "physicalDeliveryOfficeName";
            List<string[]> users = new List<string[]>();
            foreach (SearchResult r in GarlaVoDirectory.DirectorySearch.Find("(&(objectClass=person)(" + attribute + "=" + GarlaVoDirectory.DirectorySearch.Escape(name) + "*))"))
                users.Add(new string[] { GarlaVoDirectory.DirectorySearch.Name(r), GarlaVoDirectory.DirectorySearch.Value(r, "mail"), GarlaVoDirectory.DirectorySearch.Value(r, "sAMAccountName"),
                    GarlaVoDirectory.DirectorySearch.Value(r, "telephoneNumber"), GarlaVoDirectory.DirectorySearch.Value(r, "physicalDeliveryOfficeName") });
            return users;
        }

        static List<KeyValuePair<string, string>> Pairs(DataTable table)
        {
            List<KeyValuePair<string, string>> pairs = new List<KeyValuePair<string, string>>();
            foreach (DataRow row in table.Rows)
                pairs.Add(new KeyValuePair<string, string>(Convert.ToString(row[0]), Convert.ToString(row[1])));
            return pairs;
        }
    }
}
