/*
 * Derives from PagingRequest and adds only a BarcodeFilter.
 */
using Bradefen.BusinessLogic.Warehousing;

namespace Bradefen.Host.RestRequests
{
    public class GetBarcodesThroughPagingRequest : PagingRequest
    {
        public BarcodeFilter Filter { get; set; }
    }
}
