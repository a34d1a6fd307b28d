/*
 * Serializable task in a ticket project: caption and description, non-nullable start and end
 * dates, project and employee references, progress, template and active flags, and an optional
 * parent task, planned duration and linked ticket.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Support.Projects
{
    [DataContract]
    public class TicketProjectTaskDTO : BaseDTO
    {
        [DataMember] public string Caption { get; set; }
        [DataMember] public string Description { get; set; }

        [DataMember] public DateTime StartDate { get; set; }
        [DataMember] public DateTime EndDate { get; set; }

        /// <summary>
        /// Nullable, so null marks a task without a parent task.
        /// </summary>
        [DataMember] public int? ParentTaskI3D { get; set; }
        [DataMember] public int ProjectI3D { get; set; }
        [DataMember] public int? PlannedDurationInMinutes { get; set; }
        [DataMember] public int ProgressInPercent { get; set; }
        [DataMember] public int EmployeeI3D { get; set; }
        [DataMember] public int? HelpdeskI3D { get; set; }
        [DataMember] public bool IsTemplate { get; set; }
        
        [DataMember]
        public bool IsActive { get; set; }
    }
}
