/*
 * Has the same single Employee member as TaskManagementActionMemberDTO, but is a separate contract
 * type that serializes under its own class name.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Data.WebServices.Administration.Employees;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.TaskManager.Actions
{
	[DataContractAttribute]
	public class TaskManagementActionSubstituteDTO : BaseDTO
	{
		[DataMemberAttribute]
        public EmployeePreviewDTO Employee { get; set; }
    }
}
