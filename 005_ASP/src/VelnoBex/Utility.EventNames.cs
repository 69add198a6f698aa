namespace VelnoBex
{
    /// <summary>The names of an event type, area and definition as shown (the stored names; the resources have none of them).</summary>
    public static partial class Utility
    {
        public static string TranslateEventType(int eventid)
        {
            return global::SMEvent.GetEventNameForEventID(eventid);
        }

        public static string TranslateEventArea(int areaid)
        {
            return global::SMEvent.GetCategoryName(areaid);
        }

        public static string TranslateEventDefinition(int definitionid)
        {
            return global::SMEvent.GetCategoryName(definitionid);
        }
    }
}
