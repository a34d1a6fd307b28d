/*
 * Describes one mail recipient through six members that may each stay null: contact person,
 * adviser, employee, email address, department or ticket project member type. Nothing here
 * enforces that only one of them is filled.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Interfaces.CustomerArea;
using Bradefen.Interfaces.ProjectTicket;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.TaskManager.Actions
{
	[DataContractAttribute]
	public class TaskManagementActionCustomerMailRecipientDTO : BaseDTO
	{
        [DataMemberAttribute]
        public int? ContactPersonI3D { get; set; }

		[DataMemberAttribute]
        public AdviserType? Adviser { get; set; }

		[DataMemberAttribute]
        public int? EmployeeI3D { get; set; }

		[DataMemberAttribute]
        public string EmailAddress { get; set; }

		[DataMemberAttribute]
        public int? DepartmentI3D { get; set; }

		/// <summary>
		/// The property has the same name as its enum type, which C# allows, and the name is
		/// resolved by context.
		/// </summary>
		[DataMemberAttribute]
		public TicketProjectMemberType? TicketProjectMemberType { get; set; }
	}
}
