/*
 * Combines a page number and a page size with a social media filter as plain settable properties.
 */
using Bradefen.Interfaces.SocialMedia;

namespace Bradefen.Host.RestRequests
{
    public class GetSocialMediaFeedThroughPagingRequest
    {
        public int Page { get; set; }

        public int EntriesPerPage { get; set; }

        public SocialMediaFilter SocialMediaFilter { get; set; }
    }
}
