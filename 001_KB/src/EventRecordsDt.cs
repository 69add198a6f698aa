/*
 * Defines a fourteen-column event record schema on the table held in the public dt field. The
 * constructor adds each column and its type to dt, not to the EventRecordsDt object itself, so
 * rows are built and added through dt.
 */
using System;
using System.Data;

public class EventRecordsDt : DataTable
{
    public DataTable dt = new DataTable();

    public EventRecordsDt()
    {
        dt.Columns.Add("EventRecord_ID", System.Type.GetType("System.Int32"));
        // AutoIncrement lets EventRecord_ID fill itself with rising integers (seed 0, step 1 by
        // default) when a new row leaves it unset.
        dt.Columns[0].AutoIncrement = true;
        dt.Columns.Add("Site_ID", System.Type.GetType("System.Guid"));
        dt.Columns.Add("ManagedSystem_ID", System.Type.GetType("System.String"));
        // EventTS and AgentTS are kept as 64-bit integers, not DateTime values.
        dt.Columns.Add("EventTS", System.Type.GetType("System.Int64"));
        dt.Columns.Add("AgentTS", System.Type.GetType("System.Int64"));
        dt.Columns.Add("EventDescription", System.Type.GetType("System.String"));
        dt.Columns.Add("EventCategory", System.Type.GetType("System.Int32"));
        dt.Columns.Add("EventType", System.Type.GetType("System.Int32"));
        dt.Columns.Add("EventLevel", System.Type.GetType("System.Int32"));
        dt.Columns.Add("ResourceType", System.Type.GetType("System.Int32"));
        dt.Columns.Add("ResourceInstance", System.Type.GetType("System.Int32"));
        dt.Columns.Add("ResourceHealth", System.Type.GetType("System.Int32"));
        dt.Columns.Add("CurrentValue", System.Type.GetType("System.Int32"));
        dt.Columns.Add("ThresholdValue", System.Type.GetType("System.Int32"));
    }
}
