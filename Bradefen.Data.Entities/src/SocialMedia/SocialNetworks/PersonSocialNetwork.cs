/*
 * Links a person to a social network by two int keys and stores the profile URL as a plain string.
 */
namespace Bradefen.Data.Entities.SocialMedia.SocialNetworks
{
    public class PersonSocialNetwork : BaseEntity
    {
        public int SocialNetworkI3D { get; set; }
        public int PersonI3D { get; set; }
        public string URL { get; set; }

    }
}
