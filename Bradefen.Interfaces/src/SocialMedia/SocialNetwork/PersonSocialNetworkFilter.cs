/*
 * Data contract selecting person social network entries by network id, person id or URL.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.SocialMedia.SocialNetwork
{
    [DataContract]
    public class PersonSocialNetworkFilter
    {
        [DataMember]
        public int? SocialNetworkI3D { get; set; }

        [DataMember]
        public int? PersonI3D { get; set; }

        [DataMember]
        public string URL { get; set; }
    }
}
