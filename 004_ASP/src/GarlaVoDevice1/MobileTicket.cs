namespace GarlaVoDevice1
{
    /// <summary>A ticket of the list as the mobile view receives it (json).</summary>
    public class MobileTicket
    {
        public int id { get; set; }
        public string summary { get; set; }
        public string assignees { get; set; }
        public string eventType { get; set; }
        public string eventArea { get; set; }
        public string eventDefinition { get; set; }
        public string openDate { get; set; }
        public string estimatedCompletionDate { get; set; }
        public string status { get; set; }
        public string priority { get; set; }
    }
}
