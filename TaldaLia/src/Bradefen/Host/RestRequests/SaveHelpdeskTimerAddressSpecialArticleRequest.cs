/*
 * Wraps a list of helpdesk timer special article DTOs; unlike the per-timer request, it sends no
 * timer key.
 */
using System.Collections.Generic;
using Bradefen.Data.WebServices.Sales.Support;

namespace Bradefen.Host.RestRequests
{
    public class SaveHelpdeskTimerAddressSpecialArticleRequest
    {
        public IList<HelpdeskTimerSpecialArticleDTO> HelpdeskTimerAddressSpecialArticlesDTO { get; set; }
    }
}
