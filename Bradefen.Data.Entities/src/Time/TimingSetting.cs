/*
 * Timing configuration with a nullable start and end, an interval kind, day-seed and day options,
 * a repeat flag and one flag for each weekday.
 */
using Bradefen.Interfaces.ChecklistArea;
using Bradefen.Interfaces.Time;
using System;

namespace Bradefen.Data.Entities.Time
{
    public class TimingSetting : BaseEntity
    {
        public virtual DateTime? StartTime { get; set; }
        public virtual DateTime? EndTime { get; set; }
        public virtual TimingSettingsIntervalKinds? Interval { get; set; }
        public virtual ChecklistRecurrenceDaySeedOption? DaySeedOption { get; set; }
        public virtual RecurrenceDayOption? SelectedDayOption { get; set; }
        public virtual bool? Repeat { get; set; }
        /// <summary>
        /// Every field is nullable, so null can mean "not set", which is distinct from false for a
        /// weekday that is switched off.
        /// </summary>
        public virtual bool? Monday { get; set; }
        public virtual bool? Tuesday { get; set; }
        public virtual bool? Wednesday { get; set; }
        public virtual bool? Thursday { get; set; }
        public virtual bool? Friday { get; set; }
        public virtual bool? Saturday { get; set; }
        public virtual bool? Sunday { get; set; }
    }
}
