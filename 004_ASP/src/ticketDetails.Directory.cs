public partial class Ticketing_ticketDetails
{
    /// <summary>The directory kinds the customer search tells apart, as DirectoryServicesHelper.GetDirectoryType() gives them.</summary>
    protected enum Directory
    {
        ACTIVEDIRECTORY = 1
    }
}
