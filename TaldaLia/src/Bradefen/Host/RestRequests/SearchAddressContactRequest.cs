/*
 * Paging request for address contacts with a page number, a page size and a filter object, none of
 * them validated here.
 */
using Bradefen.BusinessLogic.Sales.Customers;

namespace Bradefen.Host.RestRequests
{
    public class SearchAddressContactRequest
    {
        public int Page { get; set; }
        public int EntriesPerPage { get; set; }
        public AddressContactFilter AddressContactFilter { get; set; }
    }
}
