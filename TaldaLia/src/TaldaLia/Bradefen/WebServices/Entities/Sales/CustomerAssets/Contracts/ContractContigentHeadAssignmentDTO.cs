/*
 * Transfers one invoice or credit voucher assignment of a contract contingent, with its
 * calculation period, booking options, remaining value and totals. Unlike most contract DTOs here,
 * it does not derive from BaseDTO, so it carries only the members declared below.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales;
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.CustomerAssets.Contracts
{
	[DataContract]
	public class ContractContigentHeadAssignmentDTO
	{
		[DataMember]
		public int? InvoiceNumber { get; set; }

		[DataMember]
		public DateTime? InvoiceDate { get; set; }

		[DataMember]
		public DateTime? InvoiceCreateDate { get; set; }

		[DataMember]
		public int? CreditVoucherNumber { get; set; }

		[DataMember]
		public DateTime? CreditVoucherDateTime { get; set; }

		[DataMember]
		public DateTime? CreditVoucherCreateDate { get; set; }

		/// <summary>
		/// Stored as a double while Rest and the two totals are decimal, so C# needs an explicit
		/// conversion to combine them.
		/// </summary>
		[DataMember]
		public double ContigentValue { get; set; }

		[DataMember]
		public DateTime? CalculationDateTimeFrom { get; set; }

		[DataMember]
		public DateTime? CalculationDateTimeTo { get; set; }

		[DataMember]
		public int LayKind { get; set; }

		[DataMember]
		public int Recalculation { get; set; }

		[DataMember]
		public int CalculationBetween { get; set; }

		[DataMember]
		public int? Overbooking { get; set; }

		[DataMember]
		public int? TakeRest { get; set; }

		[DataMember]
		public decimal? Rest { get; set; }

		[DataMember]
		public int State { get; set; }

		[DataMember]
		public decimal TotalPrice { get; set; }

		[DataMember]
		public decimal TotalRawIncome { get; set; }
	}
}
