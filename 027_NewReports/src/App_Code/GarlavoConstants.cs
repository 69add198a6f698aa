/// <summary>
/// Constants the report pages name: the health states of a managed system as stored in
/// ManagedSystems.OverallHealth (the codes the summary page's health filter and the dashboard SQL use).
/// </summary>
public static class GarlavoConstants
{
    public static class DSLS
    {
        public enum HealthStates
        {
            HealthShutdown = 0,
            HealthAgentStopped = 1,
            HealthSuspended = 2,
            HealthUnknown = 3,
            HealthNormal = 6,
            HealthDegraded = 9,
            HealthCritical = 12,
            HealthUnreachable = 15
        }
    }
}
