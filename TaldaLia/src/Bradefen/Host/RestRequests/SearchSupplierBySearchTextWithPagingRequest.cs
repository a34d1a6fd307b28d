/*
 * Supplier text search with a page number and a page size, and no filter object.
 */
namespace Bradefen.Host.RestRequests
{
    public class SearchSupplierBySearchTextWithPagingRequest
    {
        public string SearchText { get; set; }
        public int Page { get; set; }
        public int EntriesPerPage { get; set; }
    }
}
