/*
 * Supplier paging request that uses a structured filter instead of search text.
 */
using Bradefen.BusinessLogic.BusinessPartner;

namespace Bradefen.Host.RestRequests
{
    public class SearchSupplierWithPagingRequest
    {
        public SearchSupplierFilter Filter { get; set; }
        public int Page { get; set; }
        public int EntriesPerPage { get; set; }
    }
}
