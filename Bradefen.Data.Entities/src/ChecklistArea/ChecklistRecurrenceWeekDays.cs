/*
 * Holds the week days of one checklist recurrence, linked by ChecklistRecurrenceI3D, and answers
 * for a given DayOfWeek whether that day is ticked.
 */
using System;

namespace Bradefen.Data.Entities.ChecklistArea
{
    /// <summary>
    /// The days of the week a weekly checklist recurrence runs on.
    /// </summary>
    public class ChecklistRecurrenceWeekDays
    {
        public virtual int ChecklistRecurrenceI3D { get; set; }
        public virtual bool Monday { get; set; }
        public virtual bool Tuesday { get; set; }
        public virtual bool Wednesday { get; set; }
        public virtual bool Thursday { get; set; }
        public virtual bool Friday { get; set; }
        public virtual bool Saturday { get; set; }
        public virtual bool Sunday { get; set; }

        /// <summary>
        /// Returns the flag for the given day. The discard arm catches Sunday and any value outside
        /// the enum, so (DayOfWeek)7 also reads the Sunday flag.
        /// </summary>
        public virtual bool DayOfWeekIsChecked(DayOfWeek dayOfWeek)
        {
            return dayOfWeek switch
            {
                DayOfWeek.Monday => Monday,
                DayOfWeek.Tuesday => Tuesday,
                DayOfWeek.Wednesday => Wednesday,
                DayOfWeek.Thursday => Thursday,
                DayOfWeek.Friday => Friday,
                DayOfWeek.Saturday => Saturday,
                _ => Sunday
            };
        }
    }
}
