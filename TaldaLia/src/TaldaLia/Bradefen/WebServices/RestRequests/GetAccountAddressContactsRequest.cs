/*
 * Asks for address contacts; the address key and account key are both nullable, so either one can
 * be given, plus MixMode.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class GetAccountAddressContactsRequest
    {
        [DataMember]
        public int? AccountAddressI3D { get; set; }
        [DataMember]
        public bool MixMode { get; set; }
        [DataMember]
        public int? AccountI3D { get; set; }
    }
}
