/*
 * Check intervals; values follow declaration, not duration, as OneMinute is 6 and OneDay 7.
 */
namespace Bradefen.Interfaces.RMMMonitoring;

public enum MonCheckInterval
{
    FiveMinutes = 0,
    TenMinutes = 1,
    ThirtyMinutes = 2,
    OneHour = 3,
    ThreeHours = 4,
    SixHours = 5,
    OneMinute = 6,
    OneDay = 7
}
