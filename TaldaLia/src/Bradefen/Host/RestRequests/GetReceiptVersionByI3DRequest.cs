/*
 * Selects one version of a receipt through three data members: the receipt integer, its kind and a
 * version number.
 */
using Bradefen.Interfaces;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class GetReceiptVersionByI3DRequest
    {
        [DataMember]
        public int ReceiptI3D { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        [DataMember]
        public int Version { get; set; }
    }
}
