/*
 * Request body for adding replacement article items to the receipt, with IsExternalArticle
 * flagging whether ArticleI3D refers to an external article and WarehouseI3D naming the warehouse.
 */
using Bradefen.Data.WebServices.Sales.Receipts;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class CreateReplacementArticleReceiptItemsRequest
    {
        [DataMember]
        public ReceiptBaseDTO Receipt { get; set; }

        [DataMember]
        public bool IsExternalArticle { get; set; }

        [DataMember]
        public int ArticleI3D { get; set; }

        [DataMember]
        public int WarehouseI3D { get; set; }
    }
}
