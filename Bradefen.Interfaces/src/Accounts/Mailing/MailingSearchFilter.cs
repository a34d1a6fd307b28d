/*
 * A plain class with no serialization attributes that holds the criteria for a mailing search: id
 * lists, subject and description texts and an optional date.
 */
using System;
using System.Collections.Generic;

namespace Bradefen.Interfaces.Accounts.Mailing
{
	public class MailingSearchFilter
	{
		public IList<int> I3Ds { get; set; }
		public IList<int> CampaignI3Ds { get; set; }

		public string Subject { get; set; }
		public string Description { get; set; }

		public DateTime? Date { get; set; }
	}
}
