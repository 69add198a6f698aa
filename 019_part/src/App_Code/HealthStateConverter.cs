/// <summary>
/// Turns a managed system's health code (ManagedSystems.OverallHealth and the other health columns, in the
/// codes of the home page's health filter) into its text and back. Written from its callers (the summary
/// reports of parts 019, 021 and 027). Partial: other parts add the members they call.
/// </summary>
public static partial class HealthStateConverter
{
    /// <summary>The health codes as the ManagedSystems health columns hold them.</summary>
    public enum MaxHealthInNumber
    {
        Shutdown = 0,
        AgentStopped = 1,
        Suspended = 2,
        Unknown = 3,
        Normal = 6,
        Degraded = 9,
        Critical = 12,
        Unreachable = 15
    }

    /// <summary>The text of a health code; a code with no state gives "".</summary>
    public static string getHealthStateText(int healthState)
    {
        switch (healthState)
        {
            case (int)MaxHealthInNumber.Shutdown: return Resources.SMResources.HealthShutdownText;
            case (int)MaxHealthInNumber.AgentStopped: return Resources.SMResources.HealthAgentStoppedText;
            case (int)MaxHealthInNumber.Suspended: return Resources.SMResources.HealthSuspendedText;
            case (int)MaxHealthInNumber.Unknown: return Resources.SMResources.HealthUnknownText;
            case (int)MaxHealthInNumber.Normal: return Resources.SMResources.HealthNormalText;
            case (int)MaxHealthInNumber.Degraded: return Resources.SMResources.HealthDegradedText;
            case (int)MaxHealthInNumber.Critical: return Resources.SMResources.HealthCriticalText;
            case (int)MaxHealthInNumber.Unreachable: return Resources.SMResources.HealthUnreachableText;
        }
        return string.Empty;
    }
}
