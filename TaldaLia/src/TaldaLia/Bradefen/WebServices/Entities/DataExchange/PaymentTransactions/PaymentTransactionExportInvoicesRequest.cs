/*
 * Requests a payment transaction export. It names the acting employee, the target format and
 * direct debit type, the invoice and bank account pairs to export, the payment date, the reason
 * text and the output path. ExportItems stays null unless set.
 */
using Bradefen.Interfaces.DataExchange.PaymentTransactions;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.PaymentTransactions
{
	[DataContract]
	public class PaymentTransactionExportInvoicesRequest
	{
		[DataMember]
		public int CurrentEmployeeI3D { get; set; }

		[DataMember]
		public PaymentTransactionInterface ExportFormat { get; set; }

		[DataMember]
		public ExportDirectDebitType ExportDirectDebitType { get; set; }

		[DataMember]
		public IList<PaymentTransactionExportItemDTO> ExportItems { get; set; }

		[DataMember]
		public DateTime PaymentDate { get; set; }

		[DataMember]
		public string ReasonForPayment { get; set; }

		[DataMember]
		public string ExportPath { get; set; }
	}
}
