namespace Bradefen.Interfaces.RMMMonitoring;

/// <summary>
/// Reboot-State; None bedeutet, dass der Agent aktuell keinen Neustart benötigt
/// </summary>
public enum DeviceRebootState
{
    /// <summary>
    /// None means the agent needs no restart right now.
    /// </summary>
    None = 0,
    Pending = 1,
    Scheduled = 2
}
