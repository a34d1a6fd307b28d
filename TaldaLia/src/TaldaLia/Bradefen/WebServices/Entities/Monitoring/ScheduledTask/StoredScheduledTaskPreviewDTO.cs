/*
 * Describes a stored scheduled task without a Data payload: customer, name, task type, executing
 * host, last success, date range, and the frequency, interval, weekday and daily time window
 * settings. StoredScheduledTaskDTO adds Data on top of these fields.
 */
using Bradefen.Interfaces.ScheduledTask;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.ScheduledTask
{
    [DataContract()]
    public class StoredScheduledTaskPreviewDTO : BaseDTO
    {
        [DataMember()]
        public int CustomerI3D { get; set; }

        [DataMember()]
        public string Name { get; set; }

        [DataMember()]
        public ScheduledTaskType TaskType { get; set; }

        [DataMember()]
        public string ExecutingDeviceHostName { get; set; }

        [DataMember()]
        public DateTime? LastTimeSuccessfullyExecuted { get; set; }

        [DataMember()]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// Nullable, unlike StartDate, so a task can be sent with no end date.
        /// </summary>
        [DataMember()]
        public DateTime? EndDate { get; set; }

        [DataMember()]
        public ScheduledTaskFrequency TaskFrequency { get; set; }

        [DataMember()]
        public ScheduledTaskIntervall TaskIntervall { get; set; }

        [DataMember()]
        public int WeeklyFrequency { get; set; }

        [DataMember()]
        public int DailyFrequencyHours { get; set; }

        [DataMember()]
        public TimeSpan DailyStartTime { get; set; }

        /// <summary>
        /// DailyStartTime is always sent, while DailyEndTime may be null; as TimeSpans, neither is
        /// bounded to 24 hours by its type.
        /// </summary>
        [DataMember()]
        public TimeSpan? DailyEndTime { get; set; }

        [DataMember()]
        public ScheduledTaskWeekday Weekdays { get; set; }
    }
}
