using System.Data;

/// <summary>Loading one checklist, as the main ticketing page does when a checklist is chosen.</summary>
public static partial class PortalExtensions
{
    public static void Load(this Portal.Checklist checklist, int checklistID)
    {
        checklist.Load(checklistID);
    }
}
