/*
 * Has the same day-of-month, week-interval and weekday members as the monthly variant, but uses a
 * required Month in place of MonthInterval. Month is a non-nullable int that reads 0 when unset.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.TaskManager.Recurrence
{
	[DataContractAttribute]
	public class TaskManagementYearlyRecurrenceDTO : TaskManagementBaseRecurrenceDTO
    {
        [DataMemberAttribute]
        public int? DayOfMonth { get; set; }

        [DataMemberAttribute]
        public int? WeekInterval { get; set; }

        [DataMemberAttribute]
        public DayOfWeek? WeekDay { get; set; }

        [DataMemberAttribute]
        public int Month { get; set; }
    }
}
