/*
 * Holds one invoice's payment data together with up to three SkontoTimespan/SkontoRate pairs, and
 * derives the amount still open through the computed AmountToPay property. All other members are
 * plain settable properties. AmountToPay is read-only and is recalculated on every read from
 * InvoicePriceFC, the discount fields, AmountCreditVoucherFC, AmountIncomingPaymentsFC and the
 * current date.
 */
using Bradefen.Interfaces.DataExchange.PaymentTransactions;
using System;
using System.Collections.Generic;
namespace Bradefen.Data.Entities.DataExchange.PaymentTransactions
{
    public class InvoicePaymentTransaction : BaseEntity, IInvoicePaymentTransaction
    {
        public virtual int Number { get; set; }
        public virtual DateTime DueDate { get; set; }
        public virtual DateTime Date { get; set; }
        public virtual string Recipient { get; set; }
        public virtual decimal InvoicePriceFC { get; set; }
        public virtual int Status { get; set; }
        public virtual Nullable<int> BranchI3D { get; set; }
        public virtual int CurrencyI3D { get; set; }
        public virtual string CurrencyString { get; set; }
        public virtual bool DebitCreated { get; set; }
        public virtual bool IsExportedThroughEdi { get; set; }
        public virtual bool IsPaymentThroughDebit { get; set; }
        public virtual ExportDirectDebitType ExportDirectDebitType { get; set; }
        public virtual string CustomerName { get; set; }
        public virtual Int32 CustomerNumber { get; set; }
        public virtual Int32 SkontoTimespan1 { get; set; }
        public virtual Int32 SkontoTimespan2 { get; set; }
        public virtual Int32 SkontoTimespan3 { get; set; }
        public virtual double SkontoRate1 { get; set; }
        public virtual double SkontoRate2 { get; set; }
        public virtual double SkontoRate3 { get; set; }
        public virtual decimal AmountCreditVoucherFC { get; set; }
        public virtual decimal AmountIncomingPaymentsFC { get; set; }
        public virtual string CustomerVariableField { get; set; }
        public virtual Nullable<int> SepaMandateI3D { get; set; }
        /// <summary>
        /// The result depends on DateTime.Today, so the same object can return a different amount
        /// on a later day. Example: InvoicePriceFC 200, Date five days ago, SkontoTimespan1 10,
        /// SkontoRate1 2, AmountCreditVoucherFC 10 and AmountIncomingPaymentsFC 50. The first
        /// window is still open, so 200 - 200/100*2 = 196.00, and then 196 + 10 - 50 = 156. The
        /// result is not clamped, so it goes negative when incoming payments exceed the rest.
        /// </summary>
        public virtual decimal AmountToPay
        {
            get
            {
                decimal CurrentSkonto = 0;
                decimal totalAmount = InvoicePriceFC;
                // Date.Date drops the time part, so the window includes the whole last day. A
                // timespan of 0 or less turns its tier off, and the second tier is tried only when
                // the first is off or has passed.
                if (SkontoTimespan1 > 0 && DateTime.Today <= this.Date.Date.AddDays(SkontoTimespan1))
                {
                    CurrentSkonto = (decimal)SkontoRate1;
                }
                else if (SkontoTimespan2 > 0 && DateTime.Today <= this.Date.Date.AddDays(SkontoTimespan2))
                {
                    CurrentSkonto = (decimal)SkontoRate2;
                }
                // A rate of zero or below leaves InvoicePriceFC unchanged and unrounded.
                if (CurrentSkonto > 0)
                {
                    // Rounds to two decimals using Math.Round's default midpoint-to-even rule.
                    totalAmount = Math.Round(totalAmount - (totalAmount / 100 * CurrentSkonto), 2);
                }
                // Credit voucher and incoming payment amounts are applied after the discount, so
                // they are never discounted themselves.
                return totalAmount + AmountCreditVoucherFC - AmountIncomingPaymentsFC;
            }
        }
        public virtual Nullable<int> ContractNumber { get; set; }
        public virtual List<int> ContractNumbers { get; set; }
        public virtual string ReceiptUserState { get; set; }
    }
}
