/*
 * Extends the feed data contract with a single CustomerI3D member.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.SocialMedia;

[DataContract]
public class SocialMediaCustomerFeedDTO : SocialMediaFeedDTO
{
    [DataMember]
    public int CustomerI3D { get; set; }
}
