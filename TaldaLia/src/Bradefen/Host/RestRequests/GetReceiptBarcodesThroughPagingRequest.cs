/*
 * Adds a barcode filter to the page number and page size inherited from PagingRequest.
 */
using Bradefen.BusinessLogic.Warehousing;

namespace Bradefen.Host.RestRequests
{
    public class GetReceiptBarcodesThroughPagingRequest : PagingRequest
    {
        public ReceiptBarcodeFilter BarcodeFilter { get; set; }
    }
}
