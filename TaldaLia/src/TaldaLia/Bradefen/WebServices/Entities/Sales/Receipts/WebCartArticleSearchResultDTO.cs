/*
 * One page of web cart article search results together with the current page, page count and total
 * article count; nothing here computes these or checks them against each other.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class WebCartArticleSearchResultDTO
    {
        [DataMember]
        public List<WebCartArticleDTO> Articles { get; set; }

        [DataMember]
        public int CurrentPage { get; set; }

        [DataMember]
        public int PageCount { get; set; }

        [DataMember]
        public int TotalArticlesCount { get; set; }
    }
}
