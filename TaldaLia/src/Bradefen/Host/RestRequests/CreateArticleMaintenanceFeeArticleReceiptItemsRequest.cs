/*
 * Request body for adding maintenance fee article items to the receipt, carrying the article, the
 * warehouse, and the price and quantity to use.
 */
using Bradefen.Data.WebServices.Sales.Receipts;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class CreateArticleMaintenanceFeeArticleReceiptItemsRequest
    {
        [DataMember]
        public ReceiptBaseDTO Receipt { get; set; }

        [DataMember]
        public bool IsExternalArticle { get; set; }

        [DataMember]
        public int ArticleI3D { get; set; }

        [DataMember]
        public int WarehouseI3D { get; set; }

        [DataMember]
        public decimal ArticlePrice { get; set; }

        /// <summary>
        /// Quantity is a decimal, so fractional amounts can be sent.
        /// </summary>
        [DataMember]
        public decimal ArticleQuantity { get; set; }
    }
}
