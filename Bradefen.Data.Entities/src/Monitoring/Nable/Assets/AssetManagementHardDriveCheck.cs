/*
 * Data-contract settings for a drive check on one device, with error and warning thresholds as
 * doubles, a Criteria string, and IntervalKind with a nullable IntervalValue for scheduling.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementHardDriveCheck : BaseEntity
    {
        [DataMember]
        public string Drive { get; set; }

        [DataMember]
        public double Error { get; set; }

        [DataMember]
        public double Warning { get; set; }

        /// <summary>
        /// Criteria is plain text and is not checked against the thresholds here.
        /// </summary>
        [DataMember]
        public string Criteria { get; set; }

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
