using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using JsonSerializableAttribute = System.Text.Json.Serialization.JsonSerializableAttribute;
using TitleAttribute = System.Xml.Serialization.XmlTypeAttribute;

namespace TaldaLia.Bradefen.WebServices.Entities.Finances.Payments.IncomingPayments
{
    /// <summary>A filter used for deleting incoming-payment</summary>
    [DataContract]
    public class DeleteIncomingPaymentFilter
    {
        /// <summary>Gets/sets the ids of invoices</summary>
        [DataMember]
        public List<int> InvoiceHeadI3Ds { get; set; }

        /// <summary>Gets/sets the invoice numbers</summary>
        [DataMember]
        public List<int> InvoiceNumbers { get; set; }

        /// <summary>Gets/sets the ids of incoming-payment</summary>
        [DataMember]
        public List<int> IncomingPaymentI3Ds { get; set; }

        /// <summary>Gets/sets a value indicating whether [don't change invoice]</summary>
        [DataMember]
        public bool DontChangeInvoice { get; set; }
    }
}
