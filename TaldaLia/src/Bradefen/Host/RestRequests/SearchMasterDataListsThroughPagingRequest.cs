/*
 * Paging request for master data lists, using a filter type from the click contracts entities
 * namespace.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.ClickContracts;

namespace Bradefen.Host.RestRequests
{
    public class SearchMasterDataListsThroughPagingRequest
    {
        public MasterDataFilter Filter { get; set; }
        public int Page { get; set; }
        public int EntriesPerPage { get; set; }
    }
}
