/// <summary>
/// Texts of the health states a managed system reports (ManagedSystems.HealthState). Partial: other
/// parts add the members they call in files of their own.
/// </summary>
public partial class SystemSummaries
{
    /// <summary>The text of a health state; a number with no state gives "".</summary>
    public static string GetHealthStateText(int healthState)
    {
        switch (healthState)
        {
            case 0: return Resources.SMResources.HealthUnreachableText;
            case 1: return Resources.SMResources.HealthCriticalText;
            case 2: return Resources.SMResources.HealthDegradedText;
            case 3: return Resources.SMResources.HealthNormalText;
            case 4: return Resources.SMResources.ExpiredText;
            case 5: return Resources.SMResources.HealthUnknownText;
            case 6: return Resources.SMResources.HealthAgentStoppedText;
            case 7: return Resources.SMResources.HealthShutdownText;
            case 8: return Resources.SMResources.HealthSuspendedText;
        }
        return string.Empty;
    }
}
