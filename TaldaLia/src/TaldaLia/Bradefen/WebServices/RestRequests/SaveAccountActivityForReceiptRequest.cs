/*
 * Request body naming a receipt by kind and I3D along with an account activity I3D, all of them
 * non-nullable.
 */
using Bradefen.Interfaces;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class SaveAccountActivityForReceiptRequest
    {
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }
        [DataMember]
        public int ReceiptI3D { get; set; }
        [DataMember]
        public int AccountActivityI3D { get; set; }
    }
}
