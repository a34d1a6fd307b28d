/*
 * Describes an invoice for payment processing: number, dates, recipient, amount and status,
 * customer data, three Skonto time spans and rates, credit and payment amounts, SEPA mandate and
 * contract numbers.
 */
using System;
using System.Collections.Generic;
using Bradefen.Interfaces.DataExchange.BookKeeping;
using Bradefen.Interfaces.Sales.Receipts;

namespace Bradefen.Interfaces.DataExchange.PaymentTransactions
{
    public interface IInvoicePaymentTransaction : IBaseEntity
    {
        int Number { get; set; }
        DateTime DueDate { get; set; }
        DateTime Date { get; set; }
        string Recipient { get; set; }
        decimal InvoicePriceFC { get; set; }
        int Status { get; set; }
        int? BranchI3D { get; set; }
        int CurrencyI3D { get; set; }
        string CurrencyString { get; set; }
        bool DebitCreated { get; set; }
        bool IsExportedThroughEdi { get; set; }
        bool IsPaymentThroughDebit { get; set; }
        string CustomerName { get; set; }
        int CustomerNumber { get; set; }
        int SkontoTimespan1 { get; set; }
        int SkontoTimespan2 { get; set; }
        int SkontoTimespan3 { get; set; }
        double SkontoRate1 { get; set; }
        double SkontoRate2 { get; set; }
        double SkontoRate3 { get; set; }
        decimal AmountCreditVoucherFC { get; set; }
        decimal AmountIncomingPaymentsFC { get; set; }
        string CustomerVariableField { get; set; }
        int? SepaMandateI3D { get; set; }

        /// <summary>
        /// AmountToPay has no setter, so implementations supply it; it is decimal like
        /// InvoicePriceFC, AmountCreditVoucherFC and AmountIncomingPaymentsFC.
        /// </summary>
        decimal AmountToPay { get; }

        /// <summary>
        /// A single nullable number beside the ContractNumbers list, so an invoice can expose one,
        /// several or no contract numbers.
        /// </summary>
        int? ContractNumber { get; set; }
        List<int> ContractNumbers { get; set; }

        string ReceiptUserState { get; set; }
    }
}
