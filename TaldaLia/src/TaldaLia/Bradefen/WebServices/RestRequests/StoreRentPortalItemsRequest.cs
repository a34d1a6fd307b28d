/*
 * Serialized request that carries lists of order head and order item i3ds together with the i3d
 * and number of one supplier order.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    [DataContract]
    public class StoreRentPortalItemsRequest
    {
        [DataMember]
        public List<int> OrderHeadI3Ds { get; set; }
        [DataMember]
        public List<int> OrderItemI3Ds { get; set; }
        [DataMember]
        public int SupplierOrderI3D { get; set; }
        [DataMember]
        public int SupplierOrderNumber { get; set; }
    }
}
