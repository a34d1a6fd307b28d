/*
 * Adds daily options to the base recurrence: an optional DayInterval and an EveryWeekday flag that
 * defaults to false.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.TaskManager.Recurrence
{
    [DataContractAttribute]
    public class TaskManagementDailyRecurrenceDTO : TaskManagementBaseRecurrenceDTO
    {
        [DataMemberAttribute]
        public int? DayInterval { get; set; }

        [DataMemberAttribute]
        public bool EveryWeekday { get; set; }
    }
}
