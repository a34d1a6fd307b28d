using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using JsonSerializableAttribute = System.Text.Json.Serialization.JsonSerializableAttribute;
using TitleAttribute = System.Xml.Serialization.XmlTypeAttribute;

namespace TaldaLia.Bradefen.WebServices.Entities.Finances.Payments.IncomingPayments
{
    /// <summary>A filter used for the incoming-payments</summary>
    [DataContract]
    public class IncomingPaymentsFilter
    {
        /// <summary>Gets/sets the invoice head I3Ds.</summary>
        /// <value>The invoice head i3ds.</value>
        [DataMember]
        public List<int> InvoiceHeadI3Ds { get; set; }

        /// <summary>Gets/sets the incoming payment I3Ds.</summary>
        /// <value>The incoming payment i3ds.</value>
        [DataMember]
        public List<int> IncomingPaymentI3Ds { get; set; }

        /// <summary>Constructor. Default</summary>
        public IncomingPaymentsFilter()
        {
            // Both lists start empty for direct Add calls; the data contract serializer does not
            // run this constructor, so a received filter may still hold nulls.
            InvoiceHeadI3Ds = new List<int>();
            IncomingPaymentI3Ds = new List<int>();
        }
    }
}
