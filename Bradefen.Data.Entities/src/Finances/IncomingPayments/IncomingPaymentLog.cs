/*
 * Stores one logged incoming-payment record for an invoice: invoice, credit and open amounts,
 * payer and recipient bank identifiers, who created a debit and when, and when the payment
 * transaction was returned.
 */
using System;
using Bradefen.Interfaces.Finances.IncomingPayments;

namespace Bradefen.Data.Entities.Finances.IncomingPayments
{
    public class IncomingPaymentLog : BaseEntity, IIncomingPaymentLog
    {
        public int Status { get; set; }
        public int LogNumber { get; set; }
        public int InvoiceI3D { get; set; }
        /// <summary>
        /// Amounts are double here, but IncomingPaymentLogOverview holds the same-named amounts as
        /// decimal, so copying between the two needs an explicit cast.
        /// </summary>
        public double InvoiceAmount { get; set; }
        public double CreditVoucherAmount { get; set; }
        public double AmountOpen { get; set; }
        public string PayerBankName { get; set; }
        public string PayerIban { get; set; }
        public string PayerAuthorizationNumber { get; set; }
        public string PaymentRecipientIban { get; set; }
        public string PaymentRecipientIdentificationNumber { get; set; }
        public bool? IsDebitCreated { get; set; }
        public DateTime? DebitCreatedDate { get; set; }
        public int? DebitCreatedFromEmployeeI3D { get; set; }
        public bool IsInvoiceClosedThroughPaymentTransaction { get; set; }
        public DateTime? PaymentTransactionReturnedDate { get; set; }
        public int? PaymentTransactionReturnedEmployeeI3D { get; set; }
    }
}
