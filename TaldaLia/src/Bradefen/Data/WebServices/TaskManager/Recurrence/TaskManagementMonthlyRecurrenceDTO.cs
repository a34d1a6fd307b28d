/*
 * Adds monthly options to the base recurrence. MonthInterval is required and reads 0 when unset,
 * while DayOfMonth, WeekInterval and WeekDay are nullable and may stay null.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.TaskManager.Recurrence
{
    [DataContractAttribute]
    public class TaskManagementMonthlyRecurrenceDTO : TaskManagementBaseRecurrenceDTO
    {
        [DataMemberAttribute]
        public int? DayOfMonth { get; set; }

        [DataMemberAttribute]
        public int? WeekInterval { get; set; }

        [DataMemberAttribute]
        public DayOfWeek? WeekDay { get; set; }

        [DataMemberAttribute]
        public int MonthInterval { get; set; }
    }
}
