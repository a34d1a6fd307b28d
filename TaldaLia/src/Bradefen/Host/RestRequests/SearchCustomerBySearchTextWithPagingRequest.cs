/*
 * Customer text search with a page number, a page size, a sort column from CustomerSearchSort and
 * a descending flag; the page-count request has no sort.
 */
using Bradefen.BusinessLogic.WebServices.Sales.Customers;

namespace Bradefen.Host.RestRequests
{
    public class SearchCustomerBySearchTextWithPagingRequest
    {
        public string SearchText { get; set; }
        public int Page { get; set; }
        public int EntriesPerPage { get; set; }
        public CustomerSearchSort SearchSort { get; set; }
        public bool SortDescending { get; set; }
    }
}
