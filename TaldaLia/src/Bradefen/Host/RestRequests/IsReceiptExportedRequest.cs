/*
 * Identifies a receipt by kind and integer, both marked as data members for serialization.
 */
using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class IsReceiptExportedRequest
    {
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        [DataMember]
        public int ReceiptI3D { get; set; }
    }
}
