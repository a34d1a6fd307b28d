/*
 * Requests one page of asset previews, filtered by a CustomerAssetFilter, with page number and
 * page size.
 */
using Bradefen.BusinessLogic.Sales.CustomerAssets;

namespace Bradefen.Host.RestRequests
{
    public class GetAssetPreviewThroughPagingRequest
    {
        public CustomerAssetFilter Filter { get; set; }

        public int Page { get; set; }

        public int EntriesPerPage { get; set; }
    }
}
