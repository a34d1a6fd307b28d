/*
 * Wraps one EmployeeDepartmentDTO as Department. The reference stays null until it is assigned.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Data.WebServices.Administration.Employees;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.TaskManager.Actions
{
	[DataContractAttribute]
	public class TaskManagementActionDepartmentDTO : BaseDTO
	{
        [DataMemberAttribute]
        public EmployeeDepartmentDTO Department { get; set; }
    }
}
