using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using JsonSerializableAttribute = System.Text.Json.Serialization.JsonSerializableAttribute;
using TitleAttribute = System.Xml.Serialization.XmlTypeAttribute;

namespace TaldaLia.Bradefen.WebServices.Entities.Finances.Payments.IncomingPayments
{
    /// <summary>A data transfer object for the incoming-payment-log-overview</summary>
    [DataContract]
    public class IncomingPaymentLogOverviewDTO : BaseDTO
    {
        /// <summary>Gets/sets the number of the log</summary>
        [DataMember]
        public int LogNumber { get; set; }

        /// <summary>Gets/sets the invoice I3D</summary>
        [DataMember]
        public int InvoiceI3D { get; set; }

        /// <summary>Gets/sets the invoice number</summary>
        [DataMember]
        public int InvoiceNumber { get; set; }

        /// <summary>Gets/sets the customer number.</summary>
        [DataMember]
        public int CustomerNumber { get; set; }

        /// <summary>Gets/sets the name of the customer</summary>
        [DataMember]
        public string CustomerName { get; set; }

        /// <summary>Gets/sets the amount of the invoice</summary>
        [DataMember]
        public decimal InvoiceAmount { get; set; }

        /// <summary>Gets/sets the amount of the credit voucher</summary>
        [DataMember]
        public decimal CreditVoucherAmount { get; set; }

        /// <summary>Gets/sets the amount to pay.</summary>
        [DataMember]
        public decimal AmountToPay { get; set; }

        /// <summary>Gets/sets the payer's bank</summary>
        [DataMember]
        public string PayerBank { get; set; }

        /// <summary>Gets/sets a value indicating whether [direct debit created]</summary>
        [DataMember]
        public bool DirectDebitCreated { get; set; }

        /// <summary>Gets/sets the direct debit created from employee I3D.</summary>
        [DataMember]
        public int? DirectDebitCreatedFromEmployeeI3D { get; set; }

        /// <summary>Gets/sets the name of the direct debit created from employee.</summary>
        [DataMember]
        public string DirectDebitCreatedFromEmployeeName { get; set; }

        /// <summary>Gets/sets the direct debit created date.</summary>
        [DataMember]
        public DateTime? DirectDebitCreatedDate { get; set; }

        /// <summary>Gets/sets a value indicating whether [invoice closed after direct debit]</summary>
        [DataMember]
        public bool InvoiceClosedAfterDirectDebit { get; set; }

        /// <summary>Gets/sets the payment transaction returned date</summary>
        [DataMember]
        public DateTime? PaymentTransactionReturnedDate { get; set; }

        /// <summary>Gets/sets the payment transaction returned employee I3D</summary>
        [DataMember]
        public int? PaymentTransactionReturnedEmployeeI3D { get; set; }

        /// <summary>Gets/sets the payer IBAN.</summary>
        [DataMember]
        public string PayerIban { get; set; }

        /// <summary>Gets/sets the payer's authorization number</summary>
        [DataMember]
        public string PayerAuthorizationNumber { get; set; }

        /// <summary>Gets/sets the bank account number of the payer</summary>
        [DataMember]
        public string PayerBankAccountNumber { get; set; }

        /// <summary>Gets/sets the bank identification number of the payer</summary>
        [DataMember]
        public string PayerBankIdentificationNumber { get; set; }

        /// <summary>Gets/sets the payment recipient identification number</summary>
        [DataMember]
        public string PaymentRecipientIdentificationNumber { get; set; }

        /// <summary>Gets/sets the payment recipient IBAN</summary>
        [DataMember]
        public string PaymentRecipientIban { get; set; }
    }
}
