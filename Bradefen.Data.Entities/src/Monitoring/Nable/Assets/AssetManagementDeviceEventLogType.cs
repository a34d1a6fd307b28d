/*
 * Serializable row linking a device to one event log type name, held as free text, with an active
 * flag.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementDeviceEventLogType : Bradefen.Data.Entities.BaseEntity
    {
        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public string EventLogType { get; set; }

        [DataMember]
        public bool IsActive { get; set; }
    }
}
