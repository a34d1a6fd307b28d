/*
 * A plain class with no serialization attributes that carries the criteria for a campaign
 * participant search: id lists, an optional decision kind with its text, and name texts.
 */
using System.Collections.Generic;

namespace Bradefen.Interfaces.Accounts.Campaigns
{
	public class CampaignParticipantsSearchFilter
	{
		public IList<int> CampaignI3Ds { get; set; }
		public IList<int> AccountI3Ds { get; set; }
		public IList<int> AccountAddressI3Ds { get; set; }
		public IList<int> AccountAddressContactI3Ds { get; set; }

		public CampaignDecisionKind? DecisionKind { get; set; }
		public string DecisionText { get; set; }

		public string AccountName { get; set; }

		public string AccountAddressContactName { get; set; }
	}
}
