/*
 * Telemarketing paging request made of a telemarketing filter with a page number and a page size.
 */
using Bradefen.BusinessLogic.Sales.Marketing;

namespace Bradefen.Host.RestRequests
{
    public class TelemarketingThroughPagingRequest
    {
        public TelemarketingFilter Filter { get; set; }
        public int Page { get; set; }
        public int EntriesPerPage { get; set; }
    }
}
