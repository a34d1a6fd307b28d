/*
 * Receipt search paging request with a receipt search filter, a page number and a page size.
 */
using Bradefen.Interfaces.Sales.Receipts.ReceiptSearch;

namespace Bradefen.Host.RestRequests
{
    public class SearchReceiptsThroughPagingRequest
    {
        public ReceiptSearchFilter Filter { get; set; }

        public int Page { get; set; }

        public int EntriesPerPage { get; set; }
    }
}
