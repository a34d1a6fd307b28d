/*
 * Data-contract settings for a performance check on one device: a ServiceTypeID and ServiceName,
 * error and warning thresholds, how many past executions to consider, and the interval.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementPerformanceCheck : BaseEntity
    {
        [DataMember]
        public int ServiceTypeID { get; set; }

        [DataMember]
        public string ServiceName { get; set; }

        [DataMember]
        public double Error { get; set; }

        [DataMember]
        public double Warning { get; set; }

        /// <summary>
        /// BackExecutionTimes is an int with no range check here, so 0 passes through unchanged.
        /// </summary>
        [DataMember]
        public int BackExecutionTimes { get; set; }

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
