/*
 * Base type holding a page number and a page size, which GetReceiptBarcodesThroughPagingRequest
 * inherits.
 */
namespace Bradefen.Host.RestRequests
{
    public class PagingRequest
    {
        public int Page { get; set; }

        public int EntriesPerPage { get; set; }        
    }
}
