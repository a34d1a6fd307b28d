/*
 * Filters SEPA invoices by export type, a date range whose start is optional but whose end is
 * required, an exported-only flag and one branch. BranchI3D is not nullable and defaults to 0.
 */
using Bradefen.Interfaces.DataExchange.PaymentTransactions;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.PaymentTransactions
{
	[DataContract]
	public class PaymentTransactionSepaInvoiceRequest
	{
		[DataMember]
		public ExportDirectDebitType ExportType { get; set; }

		[DataMember]
		public DateTime? FilterDateFrom { get; set; }

		[DataMember]
		public DateTime FilterDateTo { get; set; }

		[DataMember]
		public bool ShowOnlyExportedInvoices { get; set; }

		[DataMember]
		public int BranchI3D { get; set; }
	}
}
