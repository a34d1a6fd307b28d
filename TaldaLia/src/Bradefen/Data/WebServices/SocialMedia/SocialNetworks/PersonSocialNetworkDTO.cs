/*
 * Data contract joining a person id to a social network id, with the URL for that pairing stored
 * as a plain string.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.SocialMedia.SocialNetworks;

[DataContract]
public class PersonSocialNetworkDTO : BaseDTO
{
    [DataMember]
    public int SocialNetworkI3D { get; set; }

    [DataMember]
    public int PersonI3D { get; set; }

    [DataMember]
    public string URL { get; set; }
}
