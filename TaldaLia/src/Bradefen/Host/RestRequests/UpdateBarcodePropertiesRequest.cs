/*
 * Request body for changing a barcode: BarcodeI3D and State are always sent, while
 * LostInInventoryI3D and StockI3D are nullable and may be null.
 */
using System.Runtime.Serialization;
using System.ServiceModel.Web;
using Bradefen.Interfaces.Administration.Settings;

namespace Bradefen.Host.RestRequests
{
    [DataContract]
    public class UpdateBarcodePropertiesRequest {

        [DataMember]
        public int BarcodeI3D { get; set; }
        [DataMember]
        public int State { get; set; }
        [DataMember]
        public int? LostInInventoryI3D { get; set; }
        [DataMember]
        public int? StockI3D { get; set; }
    }
}
