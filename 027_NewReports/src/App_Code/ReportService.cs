/// <summary>
/// The report pages make one of these as a field and call none of its members, so it holds none.
/// </summary>
public class ReportService
{
}
