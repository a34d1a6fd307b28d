/*
 * Carries special article DTOs together with one helpdesk timer key; the list may arrive null or
 * empty.
 */
using System.Collections.Generic;
using Bradefen.Data.WebServices.Sales.Support;

namespace Bradefen.Host.RestRequests
{
    public class SaveHelpdeskTimerSpecialArticlesRequest
    {
        public IList<HelpdeskTimerSpecialArticleDTO> SpecialArticles { get; set; }
        public int HelpdeskTimerI3D { get; set; }
    }
}
