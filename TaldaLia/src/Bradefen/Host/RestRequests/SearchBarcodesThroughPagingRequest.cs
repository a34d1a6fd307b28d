/*
 * Paging request that searches by one barcode string, with a page number and a page size.
 */
namespace Bradefen.Host.RestRequests
{
    public class SearchBarcodesThroughPagingRequest
    {
        public int Page { get; set; }
        public int EntriesPerPage { get; set; }
        public string Barcode { get; set; }
    }
}
