/*
 * Adds weekly options: EveryNWeeks, which reads 0 if unset, and Days, a list of
 * TaskManagementRecurrenceWeekDaysDTO entries that starts null rather than empty.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.TaskManager.Recurrence
{
    [DataContractAttribute]
    public class TaskManagementWeeklyRecurrenceDTO : TaskManagementBaseRecurrenceDTO
    {
        [DataMemberAttribute]
        public int EveryNWeeks { get; set; }

        [DataMemberAttribute]
        public IList<TaskManagementRecurrenceWeekDaysDTO> Days { get; set; }
    }
}
