/*
 * Creates an order from a supplied deal string for a customer key, with optional address and
 * contact person keys.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class CreateOrderFromITscopeRequest
    {
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public int? AddressI3D { get; set; }
        [DataMember]
        public int? ContactPersonI3D { get; set; }
        [DataMember]
        public string OpenTransDeal { get; set; }
    }
}
