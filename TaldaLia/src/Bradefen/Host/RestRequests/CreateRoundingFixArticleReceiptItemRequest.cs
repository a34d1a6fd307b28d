/*
 * Request body for adding a rounding fix item to the receipt, using the warehouse given by
 * WarehouseI3D.
 */
using Bradefen.Data.WebServices.Sales.Receipts;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class CreateRoundingFixArticleReceiptItemRequest
    {
        [DataMember]
        public ReceiptBaseDTO Receipt { get; set; }

        [DataMember]
        public int WarehouseI3D { get; set; }
    }
}
