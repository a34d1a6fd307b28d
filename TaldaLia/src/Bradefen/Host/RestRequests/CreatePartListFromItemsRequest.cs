/*
 * Request body for turning the given receipt items into a part list under the internal article
 * InternalArticleI3D. Three flags choose whether the part list articles and the part list text are
 * replaced and whether a billing part list is created.
 */
using Bradefen.Data.WebServices.Sales.Receipts;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class CreatePartListFromItemsRequest
    {
        [DataMember]
        public ReceiptBaseDTO Receipt { get; set; }

        [DataMember]
        public int InternalArticleI3D { get; set; }

        [DataMember]
        public int WarehouseI3D { get; set; }

        [DataMember]
        public ReceiptItemBaseDTO[] Items { get; set; }
        
        [DataMember]
        public bool ReplacePartListArticles { get; set; }

        [DataMember]
        public bool ReplacePartListText { get; set; }
        
        [DataMember]
        public bool CreateBillingPartList { get; set; }
    }
}
