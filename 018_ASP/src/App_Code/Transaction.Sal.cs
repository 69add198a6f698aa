/// <summary>The transaction-log texts of a licence (SAL) added or removed (licence management).</summary>
public partial class Transaction
{
    public static string getSalAddedDetailFormatting(string serial)
    {
        return "SAL " + serial + " added";
    }

    public static string getSalRemovedDetailFormatting(string serial)
    {
        return "SAL " + serial + " removed";
    }
}
