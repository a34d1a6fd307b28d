/*
 * Wraps one EmployeePreviewDTO as Employee. It has the same shape as
 * TaskManagementActionSubstituteDTO but serializes under its own class name.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using Bradefen.Data.WebServices.Administration.Employees;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.TaskManager.Actions
{
	[DataContractAttribute]
	public class TaskManagementActionMemberDTO : BaseDTO
	{
        [DataMemberAttribute]
        public EmployeePreviewDTO Employee { get; set; }
    }
}
