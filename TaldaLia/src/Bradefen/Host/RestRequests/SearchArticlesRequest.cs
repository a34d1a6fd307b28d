/*
 * Data-contract article search request with free search text, a price calculation flag, an
 * overridden filter, and three optional context values: a customer key, a receipt kind and a
 * contract key. The nullable values may arrive as null, so code reading them has to handle that.
 */
using System.Runtime.Serialization;
using Bradefen.BusinessLogic.Sales.Receipts.ArticleSearch;
using Bradefen.Interfaces;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class SearchArticlesRequest
    {
        [DataMember]
        public string SearchText { get; set; }

        [DataMember]
        public bool CalculatePrices { get; set; }

        [DataMember]
        public OverriddenArticleSearchFilter OverriddenArticleSearchFilter { get; set; }

        [DataMember]
        public int? CustomerI3D { get; set; }

        [DataMember]
        public BradefenObjectKindNumeric? ReceiptKind { get; set; }

        [DataMember]
        public int? ContractI3D { get; set; }
    }
}
