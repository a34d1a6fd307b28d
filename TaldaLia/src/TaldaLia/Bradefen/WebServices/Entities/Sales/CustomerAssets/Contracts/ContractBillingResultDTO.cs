/*
 * Holds one row of a contract billing result for the service layer: contract and customer
 * identity, the invoice it produced if any, the calculated period and status fields, and texts.
 * The invoice fields are nullable, so a result can exist without an invoice.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts
{
	[DataContract]
	public class ContractBillingResultDTO : BaseDTO
	{
		[DataMember]
		public int ContractI3D { get; set; }

		[DataMember]
		public int ContractNumber { get; set; }

		[DataMember]
		public string ContractName { get; set; }

		[DataMember]
		public int? InvoiceI3D { get; set; }

		[DataMember]
		public int? InvoiceNumber { get; set; }

		[DataMember]
		public DateTime? InvoiceDate { get; set; }

		[DataMember]
		public decimal? SummeNetto { get; set; }

		[DataMember]
		public int CustomerNumber { get; set; }

		[DataMember]
		public string CustomerName { get; set; }

		/// <summary>
		/// Non-nullable, so a missing value deserializes as DateTime.MinValue rather than null.
		/// </summary>
		[DataMember]
		public DateTime CreatedDate { get; set; }

		[DataMember]
		public string UserShort { get; set; }

		[DataMember]
		public DateTime? CalculatedFrom { get; set; }

		[DataMember]
		public DateTime? CalculatedTo { get; set; }

		[DataMember]
		public int? CalculatedStatus { get; set; }

		[DataMember]
		public int? Status { get; set; }

		[DataMember]
		public string Text { get; set; }

		[DataMember]
		public string Comment { get; set; }

		[DataMember]
		public string PaymentCondition { get; set; }
	}
}
