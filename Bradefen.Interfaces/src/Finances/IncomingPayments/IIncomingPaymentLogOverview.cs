/*
 * Row shape for listing incoming payment logs: it repeats the log's fields and adds invoice
 * number, customer number and name, the debit employee's name, and payer account and bank
 * identifiers. Amounts are decimal here, unlike double in IIncomingPaymentLog, and the debit flags
 * are plain bool, so a null IsDebitCreated from the log must be turned into true or false when a
 * row is filled.
 */
using System;

namespace Bradefen.Interfaces.Finances.IncomingPayments
{
    public interface IIncomingPaymentLogOverview : IBaseEntity
    {
        int LogNumber { get; set; }

        int InvoiceI3D { get; set; }

        int InvoiceNumber { get; set; }

        int CustomerNumber { get; set; }

        string CustomerName { get; set; }

        decimal InvoiceAmount { get; set; }

        decimal CreditVoucherAmount { get; set; }

        decimal AmountToPay { get; set; }

        string PayerBank { get; set; }

        bool DirectDebitCreated { get; set; }

        int? DirectDebitCreatedFromEmployeeI3D { get; set; }

        string DirectDebitCreatedFromEmployeeName { get; set; }

        DateTime? DirectDebitCreatedDate { get; set; }

        bool InvoiceClosedAfterDirectDebit { get; set; }

        DateTime? PaymentTransactionReturnedDate { get; set; }

        int? PaymentTransactionReturnedEmployeeI3D { get; set; }

        string PayerIban { get; set; }

        string PayerAuthorizationNumber { get; set; }

        string PayerBankAccountNumber { get; set; }

        string PayerBankIdentificationNumber { get; set; }

        string PaymentRecipientIdentificationNumber { get; set; }

        string PaymentRecipientIban { get; set; }
    }
}
