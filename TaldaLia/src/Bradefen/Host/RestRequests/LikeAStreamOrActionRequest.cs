/*
 * Identifies a social media entry by its kind and its integer as settable properties.
 */
using Bradefen.Interfaces.SocialMedia;

namespace Bradefen.Host.RestRequests
{
    public class LikeAStreamOrActionRequest
    {
        public SocialMediaKind SocialMediaKind { get; set; }

        public int SocialMediaI3D { get; set; }
    }
}
