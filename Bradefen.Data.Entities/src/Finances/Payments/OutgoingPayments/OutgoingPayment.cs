/*
 * Records one payment made against an invoice: date, employee, paid and credit amounts, status,
 * payment number and the payee's bank details.
 */
using System;

namespace Bradefen.Data.Entities.Finances.Payments.OutgoingPayments
{
    public class OutgoingPayment : BaseEntity
    {
        public DateTime? Date { get; set; }
        public int EmployeeI3D { get; set; }
        public int InvoiceI3D { get; set; }
        public decimal? PaidAmount { get; set; }
        public int Status { get; set; }
        public int? PaymentNumber { get; set; }
        public decimal? CreditAmount { get; set; }
        public string Bank { get; set; }
        public string BankCodeNumber { get; set; }
        public string BankAccount { get; set; }
        public string BankAccountOwner { get; set; }
        public string BankAccountIBAN { get; set; }
        public string BankBIC { get; set; }
        /// <summary>
        /// DTFrom, DTFromDate and DTFromEmployeeI3D are all nullable and form one group that may be
        /// entirely unset.
        /// </summary>
        public int? DTFrom { get; set; }
        public DateTime? DTFromDate { get; set; }
        public int? DTFromEmployeeI3D { get; set; }
    }
}
