/*
 * Describes one task as a data contract: its name, description and ProjectStatus, an action and a
 * recurrence, and who created and last changed it, and when. Action and Recurrence are declared
 * with abstract types, so each must hold a subclass that the serializer knows as a known type.
 * CreatedDate and ChangedDate are not nullable and read DateTime.MinValue if never set.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Data.Entities.TaskManager;
using Bradefen.Data.WebServices.Administration.Employees;
using Bradefen.Data.WebServices.TaskManager.Actions;
using Bradefen.Data.WebServices.TaskManager.Recurrence;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.TaskManager
{
	[DataContractAttribute]
	public class TaskManagementTaskDTO : BaseDTO
	{
        [DataMemberAttribute]
        public TaskManagementActionDTO Action { get; set; }

        [DataMemberAttribute]
        public ProjectStatus Status { get; set; }
        
        [DataMemberAttribute]
        public string Description { get; set; }
        
        [DataMemberAttribute]
        public string Name { get; set; }

        [DataMemberAttribute]
        public TaskManagementBaseRecurrenceDTO Recurrence { get; set; }

		[DataMemberAttribute]
		public EmployeePreviewDTO CreatedBy { get; set; }

        [DataMemberAttribute]
		public DateTime CreatedDate { get; set; }

        [DataMemberAttribute]
		public EmployeePreviewDTO ChangedBy { get; set; }

        [DataMemberAttribute]
		public DateTime ChangedDate { get; set; }
	}
}
