/*
 * Request body for adding article items to the receipt, which identifies the article by ArticleI3D
 * and can also carry an ExternalArticleKind and ExternalArticleId for external articles.
 */
using Bradefen.Data.WebServices.Sales.Receipts;
using Bradefen.Interfaces.Sales.Receipts;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class CreateArticleReceiptItemsRequest
    {
        [DataMember]
        public ReceiptBaseDTO Receipt { get; set; }

        [DataMember]
        public bool IsExternalArticle { get; set; }

        [DataMember]
        public int ArticleI3D { get; set; }

        /// <summary>
        /// Nullable, so the kind may be null when none is given.
        /// </summary>
        [DataMember]
        public ExternalSearchedArticleKind? ExternalArticleKind { get; set; }

        [DataMember]
        public string ExternalArticleId { get; set; }

        [DataMember]
        public int WarehouseI3D { get; set; }
    }
}
