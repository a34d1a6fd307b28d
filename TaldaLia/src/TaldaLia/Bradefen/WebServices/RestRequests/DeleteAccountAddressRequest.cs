/*
 * Names the address to delete by AddressI3D, plus a MixMode flag.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class DeleteAccountAddressRequest
    {
        [DataMember]
        public int AddressI3D { get; set; }
        [DataMember]
        public bool MixMode { get; set; }
    }
}
