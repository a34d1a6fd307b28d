/*
 * Wraps one DayOfWeek so that weekday choices can travel as a list. The enum is serialized by
 * member name, for example Monday.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.TaskManager.Recurrence
{
	[DataContractAttribute]
	public class TaskManagementRecurrenceWeekDaysDTO : BaseDTO
    {
        [DataMemberAttribute]
        public DayOfWeek WeekDay { get; set; }
    }
}
