/*
 * Paging search for one customer. The page size property here is named EntitiesPerPage, not
 * EntriesPerPage.
 */
namespace Bradefen.Host.RestRequests
{
    public class SearchAssetManagementApplicationRequest
    {
        public int CustomerI3D { get; set; }

        public string SearchText { get; set; }

        public int EntitiesPerPage { get; set; }

        public int Page { get; set; }
    }
}
