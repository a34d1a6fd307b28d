/*
 * Carries the price for one counter pricing entry and an optional purchase price, which is null
 * when not supplied.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class UpdateCounterPriceRequest
	{
		[DataMember]
		public int ContractPositionCounterPricingI3D { get; set; }

		[DataMember]
		public decimal Price { get; set; }

		[DataMember]
		public decimal? PurchasePrice { get; set; }
	}
}
