/*
 * Telemarketing reference paging request made of a reference filter, a page number and a page
 * size.
 */
using Bradefen.BusinessLogic.Sales.Marketing;

namespace Bradefen.Host.RestRequests
{
    public class TelemarketingReferencesThroughPagingRequests
    {
        public TelemarketingReferenceFilter Filter { get; set; }
        public int Page { get; set; }
        public int EntriesPerPage { get; set; }
    }
}
