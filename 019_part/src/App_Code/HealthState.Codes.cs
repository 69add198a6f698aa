/// <summary>The health codes the asset summary's filter compares with (same codes as HealthStateConverter.MaxHealthInNumber).</summary>
public static partial class HealthState
{
    /// <summary>
    /// Being const, these values are copied into any assembly compiled against them. A changed enum
    /// value reaches those assemblies only after they are rebuilt.
    /// </summary>
    public const int Shutdown = (int)HealthStateConverter.MaxHealthInNumber.Shutdown;
    public const int AgentStopped = (int)HealthStateConverter.MaxHealthInNumber.AgentStopped;
    public const int Suspended = (int)HealthStateConverter.MaxHealthInNumber.Suspended;
    public const int Unknown = (int)HealthStateConverter.MaxHealthInNumber.Unknown;
    public const int Normal = (int)HealthStateConverter.MaxHealthInNumber.Normal;
    public const int Degraded = (int)HealthStateConverter.MaxHealthInNumber.Degraded;
    public const int Critical = (int)HealthStateConverter.MaxHealthInNumber.Critical;
    public const int Unreachable = (int)HealthStateConverter.MaxHealthInNumber.Unreachable;
}
