/*
 * Severity levels with fixed values; numeric order isn't a ranking, since Critical is 1 and
 * Warning is 3.
 */
namespace Bradefen.Interfaces.Events
{
    public enum AssetManagementEventSeverityType
    {
        Informational = 0,
        Critical = 1,
        Error = 2,
        Warning = 3,
        Notice = 4
    }
}
