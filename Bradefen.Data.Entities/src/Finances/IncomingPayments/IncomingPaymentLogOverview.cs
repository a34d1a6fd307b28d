/*
 * A flattened view of an incoming-payment log row for display. It adds the invoice number, the
 * customer number and name, and the debit creator's name to the log's fields, and it gives the
 * debit fields a DirectDebit prefix.
 */
using System;
using Bradefen.Interfaces.Finances.IncomingPayments;

namespace Bradefen.Data.Entities.Finances.IncomingPayments
{
    public class IncomingPaymentLogOverview : BaseEntity, IIncomingPaymentLogOverview
    {
        public int LogNumber { get; set; }
        public int InvoiceI3D { get; set; }
        public int InvoiceNumber { get; set; }
        public int CustomerNumber { get; set; }
        public string CustomerName { get; set; }
        public decimal InvoiceAmount { get; set; }
        public decimal CreditVoucherAmount { get; set; }
        public decimal AmountToPay { get; set; }
        public string PayerBank { get; set; }
        /// <summary>
        /// This is a plain bool, unlike the nullable IsDebitCreated on IncomingPaymentLog, so any
        /// mapping between them has to decide what null becomes.
        /// </summary>
        public bool DirectDebitCreated { get; set; }
        public int? DirectDebitCreatedFromEmployeeI3D { get; set; }
        public string DirectDebitCreatedFromEmployeeName { get; set; }
        public DateTime? DirectDebitCreatedDate { get; set; }
        public bool InvoiceClosedAfterDirectDebit { get; set; }
        public DateTime? PaymentTransactionReturnedDate { get; set; }
        public int? PaymentTransactionReturnedEmployeeI3D { get; set; }
        public string PayerIban { get; set; }
        public string PayerAuthorizationNumber { get; set; }
        /// <summary>
        /// These two sit alongside PayerIban, and IncomingPaymentLog has no counterpart for either
        /// of them.
        /// </summary>
        public string PayerBankAccountNumber { get; set; }
        public string PayerBankIdentificationNumber { get; set; }
        public string PaymentRecipientIdentificationNumber { get; set; }
        public string PaymentRecipientIban { get; set; }
    }
}
