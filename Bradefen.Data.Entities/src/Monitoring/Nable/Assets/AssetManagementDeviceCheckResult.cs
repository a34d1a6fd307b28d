/*
 * Serializable row pairing a device and a check kind with the device's uptime text and online
 * state. CheckType is a bare int, and IsOnline is nullable, so unknown stays distinct from
 * offline.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementDeviceCheckResult : Bradefen.Data.Entities.BaseEntity
    {
        [DataMember]
        public int DeviceID { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public string DeviceUptime { get; set; }

        [DataMember]
        public int CheckType { get; set; }

        [DataMember]
        public string CheckName { get; set; }

        [DataMember]
        public bool? IsOnline { get; set; }
    }
}
