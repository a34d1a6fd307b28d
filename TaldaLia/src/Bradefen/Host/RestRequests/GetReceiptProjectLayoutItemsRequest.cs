/*
 * Identifies a receipt by its kind and its integer, the only two data members a serializer writes.
 */
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class GetReceiptProjectLayoutItemsRequest
    {
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

        [DataMember]
        public int ReceiptI3D { get; set; }
    }
}
