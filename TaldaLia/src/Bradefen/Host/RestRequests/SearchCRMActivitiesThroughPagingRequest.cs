/*
 * CRM activity paging request with a filter and a sort key string. The properties page,
 * entriesPerPage and descending keep lowercase names.
 */
using Bradefen.BusinessLogic.Sales.Customers.CRM;

namespace Bradefen.Host.RestRequests
{
    public class SearchCRMActivitiesThroughPagingRequest
    {
        public int page { get; set; }
        public int entriesPerPage { get; set; }
        public CRMActivityFilter CRMActivityFilter { get; set; }
        public string Sort { get; set; }
        public bool descending { get; set; }
    }
}
