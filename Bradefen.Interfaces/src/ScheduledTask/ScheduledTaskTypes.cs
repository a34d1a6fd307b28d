/*
 * Enums for scheduled task settings: interval, task type, frequency and a weekday bit set, each
 * with explicit numeric values.
 */
using System;

namespace Bradefen.Interfaces.ScheduledTask
{
    public enum ScheduledTaskIntervall
    {
        Daily = 0,
        Weekly = 1
    }

    public enum ScheduledTaskType
    {
        Inventory = 1
    }

    public enum ScheduledTaskFrequency
    {
        Once = 1,
        Regulary = 2
    }

    /// <summary>
    /// Each day is its own power of two, so days combine with bitwise OR, e.g. Monday | Wednesday =
    /// 1 | 4 = 5; None = 0 means no day is set, and the short backing type fits all seven bits.
    /// </summary>
    [Flags]
    public enum ScheduledTaskWeekday : short
    {
        None = 0,
        Monday = 1,
        Tuesday = 2,
        Wednesday = 4,
        Thursday = 8,
        Friday = 16,
        Saturday = 32,
        Sunday = 64
    }
}
