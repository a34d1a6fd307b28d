/*
 * Log record of an incoming payment against one invoice, with amounts, payer and recipient bank
 * data, and debit and return details. The debit flag, debit date, debit employee and both return
 * fields are nullable, so an entry can exist with no debit or return recorded.
 */
using System;

namespace Bradefen.Interfaces.Finances.IncomingPayments
{
    public interface IIncomingPaymentLog : IBaseEntity
    {
        int Status { get; set; }

        int LogNumber { get; set; }

        int InvoiceI3D { get; set; }

        /// <summary>
        /// Amounts are double here but decimal in IIncomingPaymentLogOverview; converting between
        /// the two can change the last digits.
        /// </summary>
        double InvoiceAmount { get; set; }

        double CreditVoucherAmount { get; set; }

        double AmountOpen { get; set; }

        string PayerBankName { get; set; }

        string PayerIban { get; set; }

        string PayerAuthorizationNumber { get; set; }

        string PaymentRecipientIban { get; set; }

        string PaymentRecipientIdentificationNumber { get; set; }


        bool? IsDebitCreated { get; set; }

        DateTime? DebitCreatedDate { get; set; }

        int? DebitCreatedFromEmployeeI3D { get; set; }

        bool IsInvoiceClosedThroughPaymentTransaction { get; set; }

        DateTime? PaymentTransactionReturnedDate { get; set; }

        int? PaymentTransactionReturnedEmployeeI3D { get; set; }
    }
}
