/*
 * Customer paging request whose filter property keeps the lowercase name filter.
 */
using Bradefen.BusinessLogic.Sales.Customers;

namespace Bradefen.Host.RestRequests
{
    public class SearchCustomerThroughPagingRequest
    {
        public SearchCustomerFilter filter { get; set; }
        public int Page { get; set; }
        public int EntriesPerPage { get; set; }
    }
}
