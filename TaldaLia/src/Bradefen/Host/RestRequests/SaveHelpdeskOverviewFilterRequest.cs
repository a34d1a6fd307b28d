/*
 * Wraps a single helpdesk overview filter DTO as the request body.
 */
using Bradefen.Data.WebServices.Sales.Support;

namespace Bradefen.Host.RestRequests
{
    public class SaveHelpdeskOverviewFilterRequest
    {
        public HelpdeskOverviewFilterDTO HelpdeskOverviewFilterDTO { get; set; }
    }
}
