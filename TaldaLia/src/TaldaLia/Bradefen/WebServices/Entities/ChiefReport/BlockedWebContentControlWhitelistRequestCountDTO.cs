/*
 * Carries one count of blocked requests; ChiefReportDTO holds it as
 * BlockedWebContentWhitelistRequests.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ChiefReport
{
	[DataContract]
	public class BlockedWebContentControlWhitelistRequestCountDTO
	{
		[DataMember]
		public int BlockedRequests { get; set; }
	}
}
