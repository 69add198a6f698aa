using System;
using System.Data;

namespace ReportsLib
{
    /// <summary>The ticket summary report: table Tickets, one row per ticket comment, every value as text.</summary>
    public class TicketSummaryReport : DataSet
    {
        private TicketsDataTable tableTickets;

        public TicketSummaryReport()
        {
            DataSetName = "TicketSummaryReport";
            Namespace = "http://tempuri.org/TicketSummaryReport.xsd";
            tableTickets = new TicketsDataTable();
            Tables.Add(tableTickets);
        }

        public TicketsDataTable Tickets
        {
            get { return tableTickets; }
        }

        public class TicketsDataTable : TypedTableBase<TicketsRow>
        {
            /// <summary>
            /// Column order here is the table's column order. Every column is typed string, so rows
            /// hold and return text only.
            /// </summary>
            internal static readonly string[] ColumnNames = {
                "Ticket_ID", "Gen_Type", "Name", "Opened_DT", "Assignee", "Priority", "Summary", "IP_Address", "System_Name",
                "Status_ID", "Event", "Estimated_Hours", "Total_Hours_Spent", "Closed_DT", "Modified_DT", "Pk_User", "Comment1", "Expr1" };

            public TicketsDataTable()
            {
                TableName = "Tickets";
                foreach (string name in ColumnNames)
                {
                    Columns.Add(name, typeof(string));
                }
            }

            /// <summary>
            /// Rows.Count also counts rows marked Deleted until AcceptChanges runs, so this can be
            /// higher than the number of live rows.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }

            /// <summary>
            /// This makes NewRow and loaded rows TicketsRow instances. Without it, casting a row to
            /// TicketsRow fails.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new TicketsRow(builder);
            }

            protected override Type GetRowType()
            {
                return typeof(TicketsRow);
            }

            /// <summary>
            /// Clone and Copy call this, so copies keep the typed table and its columns.
            /// </summary>
            protected override DataTable CreateInstance()
            {
                return new TicketsDataTable();
            }
        }

        public class TicketsRow : DataRow
        {
            internal TicketsRow(DataRowBuilder rb) : base(rb) { }

            /// <summary>
            /// A DBNull cell reads as an empty string, so these getters never return null. A column
            /// name the table lacks throws.
            /// </summary>
            private string Get(string column) { return IsNull(column) ? string.Empty : (string)this[column]; }

            public string Ticket_ID { get { return Get("Ticket_ID"); } set { this["Ticket_ID"] = value; } }
            public string Gen_Type { get { return Get("Gen_Type"); } set { this["Gen_Type"] = value; } }
            public string Name { get { return Get("Name"); } set { this["Name"] = value; } }
            public string Opened_DT { get { return Get("Opened_DT"); } set { this["Opened_DT"] = value; } }
            public string Assignee { get { return Get("Assignee"); } set { this["Assignee"] = value; } }
            public string Priority { get { return Get("Priority"); } set { this["Priority"] = value; } }
            public string Summary { get { return Get("Summary"); } set { this["Summary"] = value; } }
            public string IP_Address { get { return Get("IP_Address"); } set { this["IP_Address"] = value; } }
            public string System_Name { get { return Get("System_Name"); } set { this["System_Name"] = value; } }
            public string Status_ID { get { return Get("Status_ID"); } set { this["Status_ID"] = value; } }
            public string Event { get { return Get("Event"); } set { this["Event"] = value; } }
            public string Estimated_Hours { get { return Get("Estimated_Hours"); } set { this["Estimated_Hours"] = value; } }
            public string Total_Hours_Spent { get { return Get("Total_Hours_Spent"); } set { this["Total_Hours_Spent"] = value; } }
            public string Closed_DT { get { return Get("Closed_DT"); } set { this["Closed_DT"] = value; } }
            public string Pk_User { get { return Get("Pk_User"); } set { this["Pk_User"] = value; } }
        }
    }
}
