/*
 * Bundles a page number, a page size and an invoice article statistic filter into one plain
 * settable request object.
 */
using Bradefen.BusinessLogic.Statistics.Sales.Receipts;
using Bradefen.Interfaces;

namespace Bradefen.Host.RestRequests
{
    public class GetInvoiceArticleStatisticThroughPagingRequest
    {
        public int Page { get; set; }

        public int EntriesPerPage { get; set; }

        public GetInvoiceArticleStatisticFilter Filter { get; set; }
    }
}
