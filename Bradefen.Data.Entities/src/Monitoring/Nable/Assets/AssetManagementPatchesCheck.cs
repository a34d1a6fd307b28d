/*
 * Data-contract settings for a patch check on one device: error and warning thresholds as doubles,
 * the interval, and two flags that widen the check to optional and driver patches.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementPatchesCheck : BaseEntity
    {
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

        /// <summary>
        /// Both flags are plain bools, so they read false unless set.
        /// </summary>
        [DataMember]
        public bool IncludeOptionalPatches { get; set; }
        [DataMember]
        public bool IncludeDriverPatches { get; set; }
    }
}
