/*
 * Pairs one invoice with the bank account used for it, as one entry of an export request's item
 * list.
 */
using TaldaLia.Bradefen.WebServices.Entities.Accounts.Accounting;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.PaymentTransactions
{
	[DataContract]
	public class PaymentTransactionExportItemDTO
	{
		[DataMember]
		public InvoicePaymentTransactionDTO Invoice { get; set; }

		[DataMember]
		public BankAccountDTO BankAccount { get; set; }
	}
}
