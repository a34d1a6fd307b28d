/*
 * Data-contract settings for a failed-login check on one device: how many days back to look, error
 * and warning thresholds as doubles, and the interval.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementLoginFailedCheck : BaseEntity
    {
        /// <summary>
        /// BackDays is a plain int with no range check here, so 0 or a negative value passes
        /// through unchanged.
        /// </summary>
        [DataMember]
        public int BackDays { get; set; }

        [DataMember]
        public double Error { get; set; }

        [DataMember]
        public double Warning { get; set; }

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
