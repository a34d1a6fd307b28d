/*
 * Data contract for a social network entry with a name, a website flag and an integer State whose
 * allowed values are not defined here.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.SocialMedia.SocialNetworks;

[DataContract]
public class SocialNetworkDTO : BaseDTO
{
    [DataMember]
    public string Name { get; set; }

    [DataMember]
    public bool IsWebsite { get; set; }

    [DataMember]
    public int State { get; set; }
}
