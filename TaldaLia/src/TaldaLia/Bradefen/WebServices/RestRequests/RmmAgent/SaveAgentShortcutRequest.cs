/*
 * Pairs one agent shortcut with its conditional assignments, using the same conditional assignment
 * type as the monitoring job, check bundle and agent update group save requests.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.RMMMonitoring.ConditionalAssignment;
using TaldaLia.Bradefen.WebServices.Entities.ZenvirixAgent;

namespace TaldaLia.Bradefen.WebServices.RestRequests.RmmAgent
{
	[DataContract]
	public class SaveAgentShortcutRequest
	{
		[DataMember]
		public AgentShortcutDTO AgentShortcut { get; set; }

		[DataMember]
		public List<MonConditionalAssignmentDTO> ConditionalAssignments { get; set; }
	}
}
