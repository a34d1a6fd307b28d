/*
 * Names one social media entry by its key and its social media kind.
 */
using Bradefen.Interfaces.SocialMedia;

namespace Bradefen.Host.RestRequests
{
    public class SocialMediaRemoveLikeRequest
    {
        public int SocialMediaI3D { get; set; }
        public SocialMediaKind SocialMediaKind { get; set; }
    }
}
