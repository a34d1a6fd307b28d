/*
 * Request body pairing a receipt cart I3D with an item I3D, both plain ints.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class RemoveArticleFromReceiptCartRequest
    {
        [DataMember]
        public int ReceiptCartI3D { get; set; }
        [DataMember]
        public int ItemI3D { get; set; }
    }
}
