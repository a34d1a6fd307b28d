/*
 * Data contract filter that pairs a CustomerDeviceTypeFilterEnum device class with a software name
 * string; both take part in serialization.
 */
using Bradefen.Interfaces.Monitoring.Inventories;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Monitoring.AssetManagement.Filters
{
    [DataContract]
    public class InventoryAllCustomerSoftwareListFilter
    {

        [DataMember]
        public CustomerDeviceTypeFilterEnum DeviceClass { get; set; }
        
        [DataMember]
        public string Software { get; set; }
    }
}
