/*
 * Request body pairing an address I3D with an address contact I3D, both plain ints.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class MoveAddressContactToNewAddressRequest
    {
        [DataMember]
        public int AddressI3D { get; set; }
        [DataMember]
        public int AddressContactI3D { get; set; }
    }
}
