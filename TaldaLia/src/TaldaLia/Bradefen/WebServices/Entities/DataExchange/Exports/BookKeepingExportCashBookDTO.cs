/*
 * Carries one cash book entry for the bookkeeping export, with its date, amounts, debit and credit
 * accounts, tax code and several numeric kind and flag fields.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
	[DataContract]
	public class BookKeepingExportCashBookDTO
	{
		[DataMember]
		public int I3D { get; set; }

		[DataMember]
		public DateTime Date { get; set; }

		[DataMember]
		public decimal Amount { get; set; }

		/// <summary>
		/// Net, Tax and Gross are separate settable values beside Amount. Nothing in this class
		/// computes one from the others or checks that Gross equals Net plus Tax.
		/// </summary>
		[DataMember]
		public decimal Net { get; set; }

		[DataMember]
		public decimal Tax { get; set; }

		[DataMember]
		public decimal Gross { get; set; }

		[DataMember]
		public string BookingText { get; set; }

		[DataMember]
		public decimal VAT { get; set; }

		[DataMember]
		public string CurrencyCode { get; set; }

		[DataMember]
		public string DebitAccount { get; set; }

		[DataMember]
		public string CreditAccount { get; set; }

		[DataMember]
		public int RunningNumber { get; set; }

		[DataMember]
		public string VATCode { get; set; }

		[DataMember]
		public int ReceiptKind { get; set; }

		[DataMember]
		public int CashBookI3D { get; set; }

		[DataMember]
		public int ProjectNumber { get; set; }

		[DataMember]
		public int VATNotIdentified { get; set; }

		[DataMember]
		public int Kind { get; set; }

		[DataMember]
		public int Number { get; set; }

		[DataMember]
		public int CreditNumber { get; set; }

		[DataMember]
		public string ReceiptField { get; set; }

		/// <summary>
		/// Held as an int, not a bool, so any value other than 0 or 1 passes through the contract
		/// unchanged.
		/// </summary>
		[DataMember]
		public int IsTransferred { get; set; }

		[DataMember]
		public string ExtraNumberField { get; set; }

	}
}
