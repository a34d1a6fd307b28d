/*
 * OnlyActive flag with page number and page size; no user ID is passed in the request.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetHelpdesksFromCurrentUserThroughPagingRequest
    {
        public bool OnlyActive { get; set; }

        public int Page { get; set; }

        public int EntriesPerPage { get; set; }
    }
}
