/*
 * Carries a country ID, a VAT ID, a decimal tax rate and a double currency rate for updating
 * article material groups.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
	[DataContract]
	public class UpdateArticleMaterialGroupsRequest
	{
		[DataMember]
		public int CountryI3D { get; set; }

		[DataMember]
		public int VatI3D { get; set; }

		[DataMember]
		public decimal TaxRate { get; set; }

		[DataMember]
		public double CurrencyRate { get; set; }
	}
}
