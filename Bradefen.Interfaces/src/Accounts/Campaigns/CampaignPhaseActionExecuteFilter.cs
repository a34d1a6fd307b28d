/*
 * A data contract with three concrete List<int> members: I3Ds, phase action ids and participant
 * ids; any of them may be null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Accounts.Campaigns
{
	[DataContract]
	public class CampaignPhaseActionExecuteFilter
	{
		[DataMember]
		public List<int> I3Ds { get; set; }

		[DataMember]
		public List<int> CampaignPhaseActionI3Ds { get; set; }

		[DataMember]
		public List<int> CampaignParticipantI3Ds { get; set; }
	}
}
