/*
 * Carries a helpdesk timer DTO, signature bytes and a concrete List of special articles. Its
 * members are those of the timer-with-signature request plus the article list.
 */
using System.Collections.Generic;
using Bradefen.Data.WebServices.Sales.Support;

namespace Bradefen.Host.RestRequests
{
    public class SaveHelpdeskTimerWithSignatureAndSpecialArticlesRequest
    {
        public HelpdeskTimerDTO Timer { get; set; }
        public byte[] Signature { get; set; }
        public List<HelpdeskTimerSpecialArticleDTO> SpecialArticles { get; set; }
    }
}
