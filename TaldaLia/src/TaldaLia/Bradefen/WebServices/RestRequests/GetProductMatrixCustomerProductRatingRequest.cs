/*
 * Request body pairing a customer number with a customer product matrix product I3D, both plain
 * ints.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetProductMatrixCustomerProductRatingRequest
    {
        [DataMember]
        public int CustomerNumber { get; set; }
        [DataMember]
        public int CustomerProductMatrixProductI3D { get; set; }
    }
}
