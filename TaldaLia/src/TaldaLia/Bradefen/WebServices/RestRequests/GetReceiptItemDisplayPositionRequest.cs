/*
 * Request body naming a receipt by kind and I3D plus an item by I3D; all three are non-nullable
 * value types.
 */
using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetReceiptItemDisplayPositionRequest
    {
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }
        [DataMember]
        public int ReceiptI3D { get; set; }
        [DataMember]
        public int ReceiptItemI3D { get; set; }
    }
}
