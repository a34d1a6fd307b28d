using Bradefen.Interfaces.ItPlaner;
using Bradefen.Interfaces;
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Xml.Serialization;
using JsonSerializableAttribute = System.Text.Json.Serialization.JsonSerializableAttribute;
using TitleAttribute = System.Xml.Serialization.XmlTypeAttribute;

namespace TaldaLia.Bradefen.WebServices.Entities.Finances.Payments.IncomingPayments
{
    /// <summary>A data transfer object for the incoming-payment</summary>
    [DataContract]
    public class IncomingPaymentDTO : BaseDTO
    {
        /// <summary>Gets/sets the invoice head I3D.</summary>
        /// <value>The invoice head i3d.</value>
        [DataMember]
        public int InvoiceHeadI3D { get; set; }

        /// <summary>Gets/sets the number.</summary>
        [DataMember]
        public int Number { get; set; }

        /// <summary>Gets/sets the creation-time of the incoming-payment.</summary>
        [DataMember]
        public DateTime? CreatedAt { get; set; }

        /// <summary>Gets/sets the amount.</summary>
        [DataMember]
        public decimal? Amount { get; set; }

        /// <summary>Gets/sets the residual amount.</summary>
        [DataMember]
        public decimal? ResidualAmount { get; set; }

        /// <summary>Gets/sets the invoice amount.</summary>
        [DataMember]
        public decimal? InvoiceAmount { get; set; }

        /// <summary>Gets/sets the number of the account statement.</summary>
        [DataMember]
        public int AccountStatementNumber { get; set; }

        /// <summary>Gets/sets the date of the account statement.</summary>
        [DataMember]
        public DateTime? AccountStatementDate { get; set; }

        /// <summary>Gets/sets the employee who is responsible for the incoming-payment</summary>
        [DataMember]
        public int EmployeeI3D { get; set; }

        /// <summary>Gets/sets the comment.</summary>
        [DataMember]
        public string Comment { get; set; }

        /// <summary>Gets/sets a value indicating whether the incoming-payment is closed.</summary>
        [DataMember]
        public bool IsClosed { get; set; }

        /// <summary>Gets/sets the bank account.</summary>
        [DataMember]
        public string BankAccount { get; set; }

        /// <summary>Gets/sets the date of the payment.</summary>
        [DataMember]
        public DateTime? PaymentDate { get; set; }
    }
}
