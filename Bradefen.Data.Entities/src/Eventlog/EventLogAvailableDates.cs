using System;

namespace Bradefen.Data.Entities.Eventlog
{
    /// <summary>
    /// Date and time for which event log entries exist.
    /// </summary>
    public class EventlogAvailableDates : PersistedEntity
    {
        /// <summary>
        /// Date and Time when file was occured
        /// </summary>
        public DateTime OccuredDateTime { get; set; }
    }
}
