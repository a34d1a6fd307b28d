/*
 * A plain class with no serialization attributes that holds the criteria for a campaign search: id
 * lists, texts, optional start and end dates and a list of states.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.Interfaces.Accounts.Campaigns
{
	public class CampaignSearchFilter
	{
		public IList<int> I3D { get; set; }
		public IList<int> CustomerI3Ds { get; set; }

		public string Caption { get; set; }
		public string Description { get; set; }

		public DateTime? StartDate { get; set; }
		public DateTime? EndDate { get; set; }

		public IList<CampaignStateKind> States { get; set; }
	}
}
