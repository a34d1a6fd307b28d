/*
 * Request body with an account I3D and optional partner and partner contact I3Ds that stay null
 * when omitted.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class RemovePartnerFromAccountRequest
    {
        [DataMember]
        public int AccountI3D { get; set; }
        [DataMember]
        public int? AccountPartnerI3D { get; set; }
        [DataMember]
        public int? AccountPartnerContactI3D { get; set; }
    }
}
