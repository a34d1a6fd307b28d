/*
 * Request body for adding an article's sales info items to the receipt; unlike the other item
 * requests it carries no warehouse.
 */
using Bradefen.Data.WebServices.Sales.Receipts;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class CreateArticleSalesInfoReceiptItemsRequest
    {
        [DataMember]
        public ReceiptBaseDTO Receipt { get; set; }

        [DataMember]
        public bool IsExternalArticle { get; set; }

        [DataMember]
        public int ArticleI3D { get; set; }
    }
}
