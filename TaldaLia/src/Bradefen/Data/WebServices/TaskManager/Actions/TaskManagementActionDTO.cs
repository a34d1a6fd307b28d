/*
 * Abstract data contract with no members of its own, used as the declared type of
 * TaskManagementTaskDTO.Action.
 */
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.TaskManager.Actions
{
	[DataContractAttribute]
	public abstract class TaskManagementActionDTO : BaseDTO
	{
	}
}
