/*
 * Bit-flag days from Sunday 1 to Saturday 64, so Monday|Friday is 34. Inside this namespace the
 * name resolves to this type, not System.DayOfWeek, and values can't be cast between them.
 */
using System;

namespace Bradefen.Interfaces.Monitoring
{
    [Serializable]
    [Flags]
    public enum DayOfWeek
    {
        Sunday = 0x1,
        Monday = 0x2,
        Tuesday = 0x4,
        Wednesday = 0x8,
        Thursday = 0x10,
        Friday = 0x20,
        Saturday = 0x40
    }
}
