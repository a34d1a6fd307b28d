namespace Bradefen.Interfaces.RMMMonitoring.Notification;

/// <summary>
/// Notification interface version; the only value is 0.
/// </summary>
public enum WoasiVersion
{
    /// <summary>
    /// WOASI Version 2.0
    /// </summary>
    V2 = 0
}
