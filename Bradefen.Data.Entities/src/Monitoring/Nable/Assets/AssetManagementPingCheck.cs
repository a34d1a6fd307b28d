/*
 * Data-contract settings for a ping check on one device: the IP address or computer name to ping,
 * a display Name, and IntervalKind with a nullable IntervalValue.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementPingCheck : BaseEntity
    {
        [DataMember]
        public string IPOrComputerName { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public bool IsChildRecordUpdate { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int IntervalKind { get; set; }

        [DataMember]
        public int? IntervalValue { get; set; }
    }
}
