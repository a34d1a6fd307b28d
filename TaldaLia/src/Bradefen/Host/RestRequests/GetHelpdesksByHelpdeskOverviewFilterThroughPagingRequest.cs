/*
 * Page number and page size with a HelpdeskOverviewFilterKind selecting the overview filter to
 * apply.
 */
using Bradefen.Data.Entities.Sales.Support;

namespace Bradefen.Host.RestRequests
{
    public class GetHelpdesksByHelpdeskOverviewFilterThroughPagingRequest
    {
        public int Page { get; set; }

        public int EntriesPerPage { get; set; }

        public HelpdeskOverviewFilterKind Filter { get; set; }
    }
}
