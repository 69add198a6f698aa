// The health states of a managed system (ManagedSystems.OverallHealth, as ManagedSystem.GetHealthStateForSystem
// reads it, in the codes of the home page's health filter: 12 critical, 9 degraded, 6 normal, 3 unknown) under
// which the event log display offers no remote link: undefined (unknown) and non-critical (degraded).
public enum ESMHealthState
{
    Undefined = 3,
    NonCritical = 9
}
