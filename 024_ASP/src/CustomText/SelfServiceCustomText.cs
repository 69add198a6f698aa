using System;
using System.Data;
using System.Data.SqlClient;

namespace CustomText
{
    /// <summary>
    /// The administrator's own wording of the self-service pages, one row of SelfServiceCustomText
    /// (textName, textValue) a text. A text never saved, or set to null, has no row and reads as null,
    /// and the page then shows its own wording.
    /// </summary>
    public static partial class SelfServiceCustomText
    {
        /// <summary>
        /// Reads one text by its textName. Both "no row" and a row whose textValue is NULL come
        /// back as null, so callers test only for null before falling back to the page's own
        /// wording.
        /// </summary>
        private static string Get(string name)
        {
            // Each call opens and disposes its own connection, so every property read or write is
            // a separate round trip; a page that shows all the texts makes one query per text.
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                SqlCommand cmd = new SqlCommand("SELECT textValue FROM SelfServiceCustomText WHERE textName = @name", conn);
                cmd.Parameters.AddWithValue("@name", name);
                conn.Open();
                // ExecuteScalar gives null when no row matches and DBNull.Value when the row holds
                // NULL. Should more than one row carry the same name, it returns the first row's
                // value.
                object value = cmd.ExecuteScalar();
                // An empty string stored in the table is returned as "" rather than null, so a
                // text saved as empty shows as blank instead of falling back to the default
                // wording.
                return value == null || value == DBNull.Value ? null : Convert.ToString(value);
            }
        }

        /// <summary>
        /// Saves one text. A null value deletes the row instead of storing NULL, which keeps "never
        /// saved" and "cleared" as the same state for Get. Any non-null value, including "", is
        /// written.
        /// </summary>
        private static void Set(string name, string value)
        {
            using (SqlConnection conn = new SqlConnection(Globals.ConnString))
            {
                // The non-null branch updates in place and inserts only when the update touched no
                // row (@@ROWCOUNT = 0). Both statements run as one batch on the same command. If
                // duplicate rows exist for a name, the update rewrites all of them.
                SqlCommand cmd = value == null
                    ? new SqlCommand("DELETE FROM SelfServiceCustomText WHERE textName = @name", conn)
                    : new SqlCommand("UPDATE SelfServiceCustomText SET textValue = @value WHERE textName = @name; IF @@ROWCOUNT = 0 INSERT INTO SelfServiceCustomText (textName, textValue) VALUES (@name, @value);", conn);
                // The name and value are passed as parameters, so wording containing quotes or
                // other SQL characters is stored as typed.
                cmd.Parameters.AddWithValue("@name", name);
                // Only the update/insert text refers to @value. The delete text declares no such
                // parameter, so @value is added only on that branch.
                if (value != null)
                    cmd.Parameters.AddWithValue("@value", value);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Every property follows the same pattern. The string key equals the property name and is
        /// the textName stored in the table. Renaming a property without keeping its key would
        /// leave the saved wording under the old name, and the page would show its default text
        /// again.
        /// </summary>
        public static string AddAttachments
        {
            get { return Get("AddAttachments"); }
            set { Set("AddAttachments", value); }
        }

        public static string Application
        {
            get { return Get("Application"); }
            set { Set("Application", value); }
        }

        public static string AssetChoice
        {
            get { return Get("AssetChoice"); }
            set { Set("AssetChoice", value); }
        }

        public static string AssetFilterOwner
        {
            get { return Get("AssetFilterOwner"); }
            set { Set("AssetFilterOwner", value); }
        }

        public static string AssetTag
        {
            get { return Get("AssetTag"); }
            set { Set("AssetTag", value); }
        }

        public static string AssignDescription
        {
            get { return Get("AssignDescription"); }
            set { Set("AssignDescription", value); }
        }

        public static string AssignEmail
        {
            get { return Get("AssignEmail"); }
            set { Set("AssignEmail", value); }
        }

        public static string AssignMyself
        {
            get { return Get("AssignMyself"); }
            set { Set("AssignMyself", value); }
        }

        public static string AssignName
        {
            get { return Get("AssignName"); }
            set { Set("AssignName", value); }
        }

        public static string AssignPhone
        {
            get { return Get("AssignPhone"); }
            set { Set("AssignPhone", value); }
        }

        public static string AssignSearch
        {
            get { return Get("AssignSearch"); }
            set { Set("AssignSearch", value); }
        }

        public static string AssignSomeone
        {
            get { return Get("AssignSomeone"); }
            set { Set("AssignSomeone", value); }
        }

        public static string AssignTitle
        {
            get { return Get("AssignTitle"); }
            set { Set("AssignTitle", value); }
        }

        public static string Attachments
        {
            get { return Get("Attachments"); }
            set { Set("Attachments", value); }
        }

        public static string Checklist
        {
            get { return Get("Checklist"); }
            set { Set("Checklist", value); }
        }

        public static string Computer
        {
            get { return Get("Computer"); }
            set { Set("Computer", value); }
        }

        public static string CreateText
        {
            get { return Get("CreateText"); }
            set { Set("CreateText", value); }
        }

        public static string Device
        {
            get { return Get("Device"); }
            set { Set("Device", value); }
        }

        public static string Email
        {
            get { return Get("Email"); }
            set { Set("Email", value); }
        }

        public static string EventArea
        {
            get { return Get("EventArea"); }
            set { Set("EventArea", value); }
        }

        public static string EventDefinition
        {
            get { return Get("EventDefinition"); }
            set { Set("EventDefinition", value); }
        }

        public static string FilterBy
        {
            get { return Get("FilterBy"); }
            set { Set("FilterBy", value); }
        }

        public static string FormDescription
        {
            get { return Get("FormDescription"); }
            set { Set("FormDescription", value); }
        }

        public static string FormDescription2
        {
            get { return Get("FormDescription2"); }
            set { Set("FormDescription2", value); }
        }

        public static string FormTitle
        {
            get { return Get("FormTitle"); }
            set { Set("FormTitle", value); }
        }

        public static string Hardware
        {
            get { return Get("Hardware"); }
            set { Set("Hardware", value); }
        }

        public static string Intro1
        {
            get { return Get("Intro1"); }
            set { Set("Intro1", value); }
        }

        public static string Intro2
        {
            get { return Get("Intro2"); }
            set { Set("Intro2", value); }
        }

        public static string IssueDescription
        {
            get { return Get("IssueDescription"); }
            set { Set("IssueDescription", value); }
        }

        public static string IssueSummary
        {
            get { return Get("IssueSummary"); }
            set { Set("IssueSummary", value); }
        }

        public static string IssueTitle
        {
            get { return Get("IssueTitle"); }
            set { Set("IssueTitle", value); }
        }

        public static string IssueType
        {
            get { return Get("IssueType"); }
            set { Set("IssueType", value); }
        }

        public static string Location
        {
            get { return Get("Location"); }
            set { Set("Location", value); }
        }

        public static string MyAssets
        {
            get { return Get("MyAssets"); }
            set { Set("MyAssets", value); }
        }

        public static string Name
        {
            get { return Get("Name"); }
            set { Set("Name", value); }
        }

        public static string NotifyAdd
        {
            get { return Get("NotifyAdd"); }
            set { Set("NotifyAdd", value); }
        }

        public static string NotifyDescription
        {
            get { return Get("NotifyDescription"); }
            set { Set("NotifyDescription", value); }
        }

        public static string NotifyRemove
        {
            get { return Get("NotifyRemove"); }
            set { Set("NotifyRemove", value); }
        }

        public static string NotifySearch
        {
            get { return Get("NotifySearch"); }
            set { Set("NotifySearch", value); }
        }

        public static string NotifyTitle
        {
            get { return Get("NotifyTitle"); }
            set { Set("NotifyTitle", value); }
        }

        public static string Other
        {
            get { return Get("Other"); }
            set { Set("Other", value); }
        }

        public static string PreviousText
        {
            get { return Get("PreviousText"); }
            set { Set("PreviousText", value); }
        }

        public static string ProblemDescription
        {
            get { return Get("ProblemDescription"); }
            set { Set("ProblemDescription", value); }
        }

        public static string ProblemType
        {
            get { return Get("ProblemType"); }
            set { Set("ProblemType", value); }
        }

        public static string Review
        {
            get { return Get("Review"); }
            set { Set("Review", value); }
        }

        public static string RoomNumber
        {
            get { return Get("RoomNumber"); }
            set { Set("RoomNumber", value); }
        }

        public static string Saved
        {
            get { return Get("Saved"); }
            set { Set("Saved", value); }
        }

        public static string SiteName
        {
            get { return Get("SiteName"); }
            set { Set("SiteName", value); }
        }

        public static string Software
        {
            get { return Get("Software"); }
            set { Set("Software", value); }
        }

        public static string SummaryCustEmail
        {
            get { return Get("SummaryCustEmail"); }
            set { Set("SummaryCustEmail", value); }
        }

        public static string SummaryCustName
        {
            get { return Get("SummaryCustName"); }
            set { Set("SummaryCustName", value); }
        }

        public static string SummaryCustPhone
        {
            get { return Get("SummaryCustPhone"); }
            set { Set("SummaryCustPhone", value); }
        }

        public static string SummaryCustTitle
        {
            get { return Get("SummaryCustTitle"); }
            set { Set("SummaryCustTitle", value); }
        }

        public static string SummaryEDR
        {
            get { return Get("SummaryEDR"); }
            set { Set("SummaryEDR", value); }
        }

        public static string SummaryEmails
        {
            get { return Get("SummaryEmails"); }
            set { Set("SummaryEmails", value); }
        }

        public static string SummaryIssueTitle
        {
            get { return Get("SummaryIssueTitle"); }
            set { Set("SummaryIssueTitle", value); }
        }

        public static string SummaryReportedByEmail
        {
            get { return Get("SummaryReportedByEmail"); }
            set { Set("SummaryReportedByEmail", value); }
        }

        public static string SummaryReportedByName
        {
            get { return Get("SummaryReportedByName"); }
            set { Set("SummaryReportedByName", value); }
        }

        public static string SummaryReportedByPhone
        {
            get { return Get("SummaryReportedByPhone"); }
            set { Set("SummaryReportedByPhone", value); }
        }

        public static string SummaryReportedByTitle
        {
            get { return Get("SummaryReportedByTitle"); }
            set { Set("SummaryReportedByTitle", value); }
        }

        public static string SummarySiteTitle
        {
            get { return Get("SummarySiteTitle"); }
            set { Set("SummarySiteTitle", value); }
        }

        public static string TypeComputer
        {
            get { return Get("TypeComputer"); }
            set { Set("TypeComputer", value); }
        }
    }
}
