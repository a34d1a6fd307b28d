/*
 * Wraps a list of helpdesk priority DTOs as the request body.
 */
using System.Collections.Generic;
using Bradefen.Data.WebServices.Sales.Support;

namespace Bradefen.Host.RestRequests
{
    public class UpdateActivePrioritiesRequest
    {
        public IList<HelpdeskPrioritiesDTO> Priorities { get; set; }
    }
}
