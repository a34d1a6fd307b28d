/*
 * Pairs the UpdateTaxRate flag with an optional next tax rate's I3D, text and value. The nullable
 * fields may stay unset.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Sales.Receipts
{
	[DataContract]
	public class UpdatedTaxRate
	{
		[DataMember]
		public bool UpdateTaxRate { get; set; }

		[DataMember]
		public int? NextTaxRateI3D { get; set; }

		[DataMember]
		public string NextTaxRateText { get; set; }

		[DataMember]
		public decimal? NextTaxRate { get; set; }
	}
}
