/*
 * Serializable link row with three nullable keys: device, Windows service and application. Nothing
 * here requires any particular one to be set.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementDeviceDependency : Bradefen.Data.Entities.BaseEntity
    {
        [DataMember]
        public int? DeviceI3D { get; set; }

        [DataMember]
        public int? WindowsServicesI3D { get; set; }

        [DataMember]
        public int? ApplicationI3D { get; set; }
    }
}
