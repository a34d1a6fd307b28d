/*
 * Records one payment received against an invoice head, with its amounts, account statement
 * reference, employee, comment, bank account and closed flag.
 */
using System;

namespace Bradefen.Data.Entities.Finances.Payments.IncomingPayments
{
    public class IncomingPayment : BaseEntity
    {
        public int InvoiceHeadI3D { get; set; }
        public int Number { get; set; }
        public DateTime? CreatedAt { get; set; }
        /// <summary>
        /// These are nullable decimals, so any arithmetic with an unset value yields null rather
        /// than zero.
        /// </summary>
        public decimal? Amount { get; set; }
        public decimal? ResidualAmount { get; set; }
        public decimal? InvoiceAmount { get; set; }
        public int AccountStatementNumber { get; set; }
        public DateTime? AccountStatementDate { get; set; }
        public int EmployeeI3D { get; set; }
        public string Comment { get; set; }
        public bool IsClosed { get; set; }
        public string BankAccount { get; set; }
        public DateTime? PaymentDate { get; set; }
    }
}
