/*
 * Carries a single count of threats resolved or quarantined, as a data contract.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ChiefReport
{
	[DataContract]
	public class AntivirusQuarantinedOrResolvedThreatsDTO
	{
		[DataMember]
		public int NumberOfThreatsResolvedOrQuarantined { get; set; }
	}
}
