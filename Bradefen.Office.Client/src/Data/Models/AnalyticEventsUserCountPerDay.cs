/*
 * One point of a per-day series pairing a day with a user count.
 */
using System;

namespace Bradefen.Office.Client.Data.Models
{
    public class AnalyticEventsUserCountPerDay
    {
        public DateTimeOffset Day { get; set; }
        public int UserCount { get; set; }
    }

}
