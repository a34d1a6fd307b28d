using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using JsonSerializableAttribute = System.Text.Json.Serialization.JsonSerializableAttribute;
using TitleAttribute = System.Xml.Serialization.XmlTypeAttribute;

namespace TaldaLia.Bradefen.WebServices.Entities.Finances.Payments.OutgoingPayments
{
    /// <summary>A data transfer object for outgoing payments.</summary>
    [DataContract]
    public class OutgoingPaymentDTO : BaseDTO
    {
        /// <summary>Gets/sets the date.</summary>
        [DataMember]
        public DateTime? Date { get; set; }

        /// <summary>Gets/sets the employee I3D.</summary>
        [DataMember]
        public int EmployeeI3D { get; set; }

        /// <summary>Gets/sets the invoice I3D.</summary>
        [DataMember]
        public int InvoiceI3D { get; set; }

        /// <summary>Gets/sets the paid amount.</summary>
        [DataMember]
        public decimal? PaidAmount { get; set; }

        /// <summary>Gets/sets the status.</summary>
        /// <value>The status.</value>
        [DataMember]
        public int Status { get; set; }

        /// <summary>Gets/sets the payment number.</summary>
        /// <value>The payment number.</value>
        [DataMember]
        public int? PaymentNumber { get; set; }

        /// <summary>Gets/sets the amount of the credit.</summary>
        /// <value>The amount of the credit.</value>
        [DataMember]
        public decimal? CreditAmount { get; set; }

        /// <summary>Gets/sets the bank.</summary>
        /// <value>The bank.</value>
        [DataMember]
        public string Bank { get; set; }

        /// <summary>Gets/sets the bank code number.</summary>
        /// <value>The bank code number.</value>
        [DataMember]
        public string BankCodeNumber { get; set; }

        /// <summary>Gets/sets the bank account.</summary>
        /// <value>The bank account.</value>
        [DataMember]
        public string BankAccount { get; set; }

        /// <summary>Gets/sets the bank account owner.</summary>
        /// <value>The bank account owner.</value>
        [DataMember]
        public string BankAccountOwner { get; set; }

        /// <summary>Gets/sets the bank account iban.</summary>
        /// <value>The bank account iban.</value>
        [DataMember]
        public string BankAccountIBAN { get; set; }

        /// <summary>Gets/sets the bank bic.</summary>
        /// <value>The bank bic.</value>
        [DataMember]
        public string BankBIC { get; set; }

        /// <summary>Gets/sets the dt from.</summary>
        /// <value>The dt from.</value>
        [DataMember]
        public int? DTFrom { get; set; }

        /// <summary>Gets/sets the dt from date.</summary>
        /// <value>The dt from date.</value>
        [DataMember]
        public DateTime? DTFromDate { get; set; }

        /// <summary>Gets/sets the dt from employee I3D.</summary>
        /// <value>The dt from employee I3D.</value>
        [DataMember]
        public int? DTFromEmployeeI3D { get; set; }
    }
}
