/*
 * Data contract filter that pairs a CustomerDevicesFilterEnum value with a free-text search
 * expression; both are serialized as data members.
 */
using Bradefen.Interfaces.Monitoring.Inventories;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Monitoring.AssetManagement.Filters
{
    [DataContract]
    public class InventoryAllCustomerDevicesListFilter
    {

        [DataMember]
        public CustomerDevicesFilterEnum FilterType { get; set; }
        
        [DataMember]
        public string SearchExpression { get; set; }
    }
}
