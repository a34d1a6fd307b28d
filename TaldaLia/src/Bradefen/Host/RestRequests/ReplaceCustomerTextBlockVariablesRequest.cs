/*
 * Carries a text plus customer and address contact integers; receipt kind and receipt integer are
 * nullable, so a text can be sent without any receipt.
 */
using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class ReplaceCustomerTextBlockVariablesRequest
    {
        [DataMember]
        public string Text { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int AddressContactI3D { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric? ReceiptKind { get; set; }

        [DataMember]
        public int? ReceiptI3D { get; set; }

    }
}
