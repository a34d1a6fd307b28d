/*
 * Serializable record for one media access device belonging to a device, implementing
 * IAssetManagementMediaAccessDevice. DeviceI3D and EmergencyPlanCount are plain ints that default
 * to 0 when unset.
 */
using Bradefen.Interfaces.Monitoring.AssetManagement;
using TaldaLia.Bradefen.WebServices.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementMediaAccessDeviceDTO : BaseDTO, IAssetManagementMediaAccessDevice
    {
        [DataMember]
        public string UniqueID { get; set; }

        [DataMember]
        public string MediaType { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public int EmergencyPlanCount { get; set; }
    }
}
