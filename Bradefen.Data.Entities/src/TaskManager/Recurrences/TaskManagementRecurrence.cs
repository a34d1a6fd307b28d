/*
 * Recurrence rules for scheduled tasks. An abstract base holds the shared window, count limits,
 * appointment times, execution offsets and the next due date, and the daily, weekly, monthly and
 * yearly subclasses add their own pattern fields. TaskManagementTask.Recurrence is typed as the
 * base, so any of the four can be attached.
 */
using System;

namespace Bradefen.Data.Entities.TaskManager.Recurrences
{
    public abstract class TaskManagementBaseRecurrence : BaseEntity
    {
        public virtual DateTime StartTime { get; set; }
        public virtual DateTime? EndTime { get; set; }
        /// <summary>
        /// NumberOfRecurrence and CountOfRecurrence are separate nullable integers; nothing in this
        /// class relates them to each other or to EndTime.
        /// </summary>
        public virtual int? NumberOfRecurrence { get; set; }
        public virtual int? CountOfRecurrence { get; set; }
        public virtual DateTime AppointmentStart { get; set; }
        public virtual DateTime? AppointmentEnd { get; set; }
        public virtual int? ExecuteDaysBefore { get; set; }
        public virtual TimeSpan? ExecuteAfterTime { get; set; }
        public virtual DateTime? NextExecutionDate { get; set; }
    }

    public class TaskManagementDailyRecurrence : TaskManagementBaseRecurrence
    {
        public virtual int? DayInterval { get; set; }
        public virtual bool EveryWeekday { get; set; }
    }

    public class TaskManagementMonthlyRecurrence : TaskManagementBaseRecurrence
    {
        public virtual int? DayOfMonth { get; set; }
        public virtual int? WeekInterval { get; set; }
        /// <summary>
        /// WeekDay uses the System DayOfWeek enum, which runs from Sunday = 0 to Saturday = 6.
        /// </summary>
        public virtual DayOfWeek? WeekDay { get; set; }
        public virtual int MonthInterval { get; set; }
    }

    /// <summary>
    /// Wraps one weekday as its own row, so TaskManagementWeeklyRecurrence.Days can list several
    /// days.
    /// </summary>
    public class TaskManagementRecurrenceWeekDays : BaseEntity
    {
        public virtual DayOfWeek WeekDay { get; set; }
    }

    public class TaskManagementWeeklyRecurrence : TaskManagementBaseRecurrence
    {
        public virtual int EveryNWeeks { get; set; }

        public virtual System.Collections.Generic.IList<TaskManagementRecurrenceWeekDays> Days { get; set; }
    }

    public class TaskManagementYearlyRecurrence : TaskManagementBaseRecurrence
    {
        public virtual int? DayOfMonth { get; set; }
        public virtual int? WeekInterval { get; set; }
        public virtual DayOfWeek? WeekDay { get; set; }
        public virtual int Month { get; set; }
    }
}
