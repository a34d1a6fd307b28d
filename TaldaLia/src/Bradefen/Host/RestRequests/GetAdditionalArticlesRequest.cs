/*
 * Data contract naming an article by ArticleI3D and by external kind and ID, with an
 * IsExternalArticle flag, a CalculatePrices flag and optional customer, receipt kind and contract.
 */
using Bradefen.Interfaces;
using Bradefen.Interfaces.Sales.Receipts;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class GetAdditionalArticlesRequest
    {
        [DataMember] public int ArticleI3D { get; set; }
        [DataMember] public bool IsExternalArticle { get; set; }

        [DataMember] public bool CalculatePrices { get; set; }
        /// <summary>
        /// These nullable members stay null when omitted, which keeps them distinct from a real 0.
        /// </summary>
        [DataMember] public int? CustomerI3D { get; set; }
        [DataMember] public BradefenObjectKindNumeric? ReceiptKind { get; set; }
        [DataMember] public int? ContractI3D { get; set; }

        [DataMember] public ExternalSearchedArticleKind? ExternalArticleKind { get; set; }

        [DataMember] public string ExternalArticleId { get; set; }
        [DataMember] public ExternalSearchedArticleKind[] ExternalArticleSearches { get; set; }
    }
}
