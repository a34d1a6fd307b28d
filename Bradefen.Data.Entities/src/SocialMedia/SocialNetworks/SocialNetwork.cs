/*
 * Describes a social network by name, with a flag for plain websites and an int State.
 */
namespace Bradefen.Data.Entities.SocialMedia.SocialNetworks
{
    public class SocialNetwork : BaseEntity
    {
        public string Name { get; set; }
        public bool IsWebsite { get; set; }
        public int State { get; set; }
    }
}
