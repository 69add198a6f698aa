public partial class Ticketing_ticketDetails
{
    /// <summary>The directory kinds the customer search tells apart, as DirectoryServicesHelper.GetDirectoryType() gives them
    /// (their numbers: Directory.ACTIVEDIRECTORY.ToString() is "1").</summary>
    protected static class Directory
    {
        public const int ACTIVEDIRECTORY = 1;
    }
}
