namespace GarlaVoFilter
{
    public class FilterClause
    {
    }
}
