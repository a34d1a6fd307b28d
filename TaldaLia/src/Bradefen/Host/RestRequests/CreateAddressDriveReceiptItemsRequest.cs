/*
 * Request body for adding address drive items to the given receipt, using the warehouse named by
 * WarehouseI3D.
 */
using Bradefen.Data.WebServices.Sales.Receipts;
using System.Runtime.Serialization;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class CreateAddressDriveReceiptItemsRequest
    {
        [DataMember]
        public ReceiptBaseDTO Receipt { get; set; }

        [DataMember]
        public int WarehouseI3D { get; set; }
    }
}
