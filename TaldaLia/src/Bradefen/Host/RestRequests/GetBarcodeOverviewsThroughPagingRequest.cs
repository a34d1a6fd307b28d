/*
 * Requests one page of barcode overviews using a BarcodeOverviewFilter, a page number and a page
 * size.
 */
using Bradefen.BusinessLogic.Warehousing;

namespace Bradefen.Host.RestRequests
{
    public class GetBarcodeOverviewsThroughPagingRequest
    {
        public BarcodeOverviewFilter Filter { get; set; }

        public int Page { get; set; }

        public int EntriesPerPage { get; set; }
    }
}
