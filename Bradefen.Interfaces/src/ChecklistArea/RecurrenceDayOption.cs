/*
 * Weekdays with German Description texts, explicitly numbered Sunday 0 to Saturday 6, the same
 * numbering as System.DayOfWeek, so a cast between the two keeps the day.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces.ChecklistArea {
    public enum RecurrenceDayOption : int {

        [Description("Sonntag")]
        Sunday = 0,

        [Description("Montag")]
        Monday = 1,

        [Description("Dienstag")]
        Tuesday = 2,

        [Description("Mittwoch")]
        Wednesday = 3,

        [Description("Donnerstag")]
        Thursday = 4,

        [Description("Freitag")]
        Friday = 5,

        [Description("Samstag")]
        Saturday = 6
    }
}
