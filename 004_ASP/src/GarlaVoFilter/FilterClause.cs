namespace GarlaVoFilter
{
    /// <summary>One chosen value of a list filter, as the page's script posts it (json): the filter, the value, and how it joins the others.</summary>
    public class FilterClause
    {
        public string filterID { get; set; }
        public string filterValue { get; set; }
        public string filterCondition { get; set; }
    }
}
