/*
 * Requests a page of application overviews for one customer, narrowed by a search text.
 */
namespace Bradefen.Host.RestRequests
{
    public class GetAssetManagementApplicationOverviewsFromCustomerRequest
    {
        public int CustomerI3D { get; set; }

        public string SearchText { get; set; }

        public int EntriesPerPage { get; set; }

        public int Page { get; set; }
    }
}
