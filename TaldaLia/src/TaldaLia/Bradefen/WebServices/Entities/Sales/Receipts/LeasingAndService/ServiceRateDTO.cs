/*
 * Holds one service rate row, made of a month count and six decimal rate slots.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts.LeasingAndService
{
	[DataContract]
	public class ServiceRateDTO : BaseDTO
	{
		[DataMember]
		public int Months { get; set; }

		/// <summary>
		/// The rates are six fixed members rather than a list, so adding a slot means a new member
		/// here and in every consumer.
		/// </summary>
		[DataMember]
		public decimal PriceRate1 { get; set; }

		[DataMember]
		public decimal PriceRate2 { get; set; }

		[DataMember]
		public decimal PriceRate3 { get; set; }

		[DataMember]
		public decimal PriceRate4 { get; set; }

		[DataMember]
		public decimal PriceRate5 { get; set; }

		[DataMember]
		public decimal PriceRate6 { get; set; }
	}
}
