/*
 * Criteria for task lookups by ids, status, action type, contracts, helpdesk types and customers.
 * The enum criteria are nullable, so leaving them unset differs from choosing an enum's default
 * member.
 */
using System.Collections.Generic;

namespace Bradefen.BusinessLogic.TaskManager
{
	public class GetTasksFilter
	{
		public int[] I3Ds { get; set; }

		public Data.Entities.TaskManager.ProjectStatus? Status { get; set; }

		public Data.Entities.TaskManager.TaskManagementActionType? Type { get; set; }

		public int[] ContractI3Ds { get; set; }

		public List<int> HelpdeskTypeI3Ds { get; set; }

		public int[] CustomerI3Ds { get; set; }

		public GetTasksFilter()
		{
		}
	}
}
