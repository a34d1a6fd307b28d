/*
 * Identifies a social media entry by its integer together with its kind.
 */
using Bradefen.Interfaces.SocialMedia;

namespace Bradefen.Host.RestRequests
{
    public class GetSocialMediaCommentsRequest
    {
        public int SocialMediaI3D { get; set; }

        public SocialMediaKind SocialMediaKind { get; set; }
    }
}
