/*
 * One point of a per-day series pairing a day with a session count.
 */
using System;

namespace Bradefen.Office.Client.Data.Models
{
    public class AnalyticEventsSessionCountPerDay
    {
        public DateTimeOffset Day { get; set; }
        public int SessionCount { get; set; }
    }
}
