/*
 * Lists report service time units with German display labels in Description. None is 0 and Year is
 * 6.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces.Zenvirix
{

    public enum ReportServiceTimeUnits
    {
        /// <summary>
        /// None carries the text for "no interval selected", so a default-initialized value reads
        /// as unset.
        /// </summary>
        [Description("Kein Intervall ausgewählt")]
        None,

        [Description("Minute")]
        Minute,

        [Description("Stunde")]
        Hour,

        [Description("Tag")]
        Day,

        [Description("Woche")]
        Week,

        [Description("Monat")]
        Month,

        [Description("Jahr")]
        Year
    }
}
