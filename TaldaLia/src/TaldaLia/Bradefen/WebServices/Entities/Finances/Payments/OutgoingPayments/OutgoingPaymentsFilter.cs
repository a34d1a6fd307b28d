using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using JsonSerializableAttribute = System.Text.Json.Serialization.JsonSerializableAttribute;
using TitleAttribute = System.Xml.Serialization.XmlTypeAttribute;

namespace TaldaLia.Bradefen.WebServices.Entities.Finances.Payments.OutgoingPayments
{
    /// <summary>A filter used for the outgoing payments</summary>
    [DataContract]
    public class OutgoingPaymentsFilter
    {
        /// <summary>Gets/sets the invoice head I3Ds.</summary>
        /// <value>The invoice head i3ds.</value>
        [DataMember]
        public List<int> InvoiceHeadI3Ds { get; set; }

        /// <summary>Constructor. Default</summary>
        public OutgoingPaymentsFilter()
        {
            // Starts empty so callers can add I3Ds without a null check; a deserialized filter can
            // still carry null if the data contract serializer skips the constructor.
            InvoiceHeadI3Ds = new List<int>();
        }
    }
}
