/*
 * Pairs a customer asset filter with a page number and a page size as plain settable properties.
 */
using Bradefen.BusinessLogic.Sales.CustomerAssets;

namespace Bradefen.Host.RestRequests
{
    public class GetInvoicesThroughPagingRequest
    {
        public CustomerAssetFilter Filter { get; set; }

        public int Page { get; set; }

        public int EntriesPerPage { get; set; }
    }
}
