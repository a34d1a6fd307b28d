/*
 * Holds a scheduled task's schedule and status without its Data string: customer, name, type,
 * executing host, date range, frequency, interval, weekdays and daily time window.
 */
using Bradefen.Data.Entities;
using Bradefen.Interfaces.ScheduledTask;
using System;

namespace Bradefen.Data.Entities.Monitoring.ScheduledTask
{
    public class StoredScheduledTaskPreview : BaseEntity
    {
        public virtual int CustomerI3D { get; set; }
        public virtual string Name { get; set; }
        public virtual ScheduledTaskType TaskType { get; set; }
        public virtual string ExecutingDeviceHostName { get; set; }
        public virtual DateTime? LastTimeSuccessfullyExecuted { get; set; }
        public virtual DateTime StartDate { get; set; }
        /// <summary>
        /// StartDate is required, while EndDate and LastTimeSuccessfullyExecuted are nullable and
        /// can stay null.
        /// </summary>
        public virtual DateTime? EndDate { get; set; }

        public virtual ScheduledTaskFrequency TaskFrequency { get; set; }
        public virtual ScheduledTaskIntervall TaskIntervall { get; set; }
        public virtual int WeeklyFrequency { get; set; }
        public virtual int DailyFrequencyHours { get; set; }
        public virtual TimeSpan DailyStartTime { get; set; }
        /// <summary>
        /// DailyStartTime is a non-nullable TimeSpan, so it reads zero when unset; only
        /// DailyEndTime can be null.
        /// </summary>
        public virtual TimeSpan? DailyEndTime { get; set; }
        public virtual ScheduledTaskWeekday Weekdays { get; set; }
    }
}
