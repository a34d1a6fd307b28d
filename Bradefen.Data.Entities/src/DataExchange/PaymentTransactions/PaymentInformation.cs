/*
 * Carries the payment receiver's name, IBAN, BIC, SEPA identifier, direct-debit type, payment
 * reason and date for a payment export. It is a plain class not derived from BaseEntity, and an
 * unset PaymentDate stays DateTime.MinValue.
 */
using Bradefen.Interfaces.DataExchange.PaymentTransactions;
using System;

namespace Bradefen.Data.Entities.DataExchange.PaymentTransactions
{
    public class PaymentInformation
    {
        public string PaymentReceiverName { get; set; }
        public string PaymentReceiverIban { get; set; }
        public string PaymentReceiverBic { get; set; }
        public string PaymentReceiverSepaIdentificationNumber { get; set; }
        public ExportDirectDebitType ExportDirectDebitType { get; set; }
        public string ReasonForPayment { get; set; }
        public DateTime PaymentDate { get; set; }
    }
}
