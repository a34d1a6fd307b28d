/*
 * Data contract pairing an employee with a department, plus a team-leader flag; both keys are
 * nullable.
 */
using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Administration.Employees
{
	[DataContract]
	public class EmployeeDepartmentAssignmentDTO : BaseDTO
	{
		#region Fields

		[DataMember]
		public string Name { get; set; }

		[DataMember]
		public int? EmployeeI3D { get; set; }

		[DataMember]
		public int? DepartmentI3D { get; set; }

		[DataMember]
		public bool IsTeamLeader { get; set; }
		#endregion
	}
}
