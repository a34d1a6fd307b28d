namespace Bradefen.Interfaces.MyDay;

/// <summary>
/// Numbers are persisted, so keep them fixed.
/// </summary>
public enum MyDayNotificationType
{
    /// <summary>
    ///     Tag nicht abgeschlossen
    /// </summary>
    DayNotFinalized = 0,

    /// <summary>
    ///     Tag von MA nicht abgeschlossen (für Teamleiter)
    /// </summary>
    DayNotFinalizedTeamLeader = 1
}
