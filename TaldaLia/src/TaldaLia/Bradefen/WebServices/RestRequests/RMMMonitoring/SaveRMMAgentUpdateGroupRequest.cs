/*
 * Pairs one agent update group with its conditional assignments in a single save request, the same
 * shape as the job and shortcut save requests.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ConditionalAssignment;

namespace TaldaLia.Bradefen.WebServices.RestRequests.RMMMonitoring
{
	[DataContract]
	public class SaveRMMAgentUpdateGroupRequest
	{
		[DataMember]
		public RMMAgentUpdateGroupDTO AgentUpdateGroup { get; set; }

		[DataMember]
		public List<MonConditionalAssignmentDTO> ConditionalAssignments { get; set; }
	}
}
