/*
 * Data contract selecting social networks by id, name, website flag or numeric state, all of which
 * are optional.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.SocialMedia.SocialNetwork
{
    [DataContract]
    public class SocialNetworkFilter
    {
        [DataMember]
        public int? I3D { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool? IsWebsite { get; set; }

        [DataMember]
        public int? State { get; set; }
    }
}
