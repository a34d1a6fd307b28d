/*
 * Request body with a task management action I3D, a recurrence DTO and an optional count of dates.
 */
using Bradefen.Data.WebServices.TaskManager.Recurrence;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetTaskNextExecutionDateRequest
    {
        [DataMember]
        public int TaskManagementActionI3D { get; set; }
        [DataMember]
        public TaskManagementBaseRecurrenceDTO Recurrence { get; set; }
        /// <summary>
        /// Initialized to null, which is also its default, so leaving it out of the body has the
        /// same result.
        /// </summary>
        [DataMember]
        public int? AmountOfDatesRequested { get; set; } = null;
    }
}
