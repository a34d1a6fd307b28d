/*
 * Holds one weekday's working-time settings. These are whether the day is a work day, the work
 * span, two optional breaks and a span named unpredictable time. Each bound is a nullable
 * DateTime, so a bound that is not set stays null instead of falling back to a default time.
 */
using Bradefen.Interfaces;
using System;

namespace Bradefen.Data.Entities.ChecklistArea
{
    public class ChecklistDayWorkingHours : BaseEntity
    {
        public virtual DayOfWeek DayOfWeek { get; set; }
        public virtual bool IsWorkDay { get; set; }
        public virtual DateTime? WorkTimeFrom { get; set; }
        public virtual DateTime? WorkTimeTo { get; set; }
        public virtual DateTime? FirstBreakFrom { get; set; }
        public virtual DateTime? FirstBreakTo { get; set; }
        public virtual DateTime? SecondBreakFrom { get; set; }
        public virtual DateTime? SecondBreakTo { get; set; }
        public virtual DateTime? UnpredictableTimeFrom { get; set; }
        public virtual DateTime? UnpredictableTimeTo { get; set; }
    }
}
