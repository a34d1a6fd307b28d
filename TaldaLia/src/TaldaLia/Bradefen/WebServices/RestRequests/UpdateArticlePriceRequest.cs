/*
 * Carries a country ID and a double currency factor for an article price update.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class UpdateArticlePriceRequest
	{
		[DataMember]
		public int CountryI3D { get; set; }

		[DataMember]
		public double CurrencyFactor { get; set; }
	}
}
