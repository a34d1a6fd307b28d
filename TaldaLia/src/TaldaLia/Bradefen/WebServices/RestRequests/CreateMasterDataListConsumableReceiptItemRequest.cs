/*
 * Adds a consumable master-data-list item to a receipt by sending the receipt DTO itself plus
 * article, serial number and warehouse keys, each arriving as 0 when omitted.
 */
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Sales.Receipts;

namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class CreateMasterDataListConsumableReceiptItemRequest
    {
        [DataMember]
        public ReceiptBaseDTO Receipt { get; set; }

        [DataMember]
        public int ArticleI3D { get; set; }

        [DataMember]
        public int SerialNumberI3D { get; set; }

        [DataMember]
        public int WarehouseI3D { get; set; }
    }
}
