/*
 * Carries one decimal server availability value as a serializable data contract.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.ChiefReport
{
	[DataContract]
	public class ServerAvailabilityPercentageDTO
	{
		[DataMember]
		public decimal ServerAvailability { get; set; }
	}
}
