using System.ComponentModel;
using System.Runtime.Serialization;
namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// Represents a performance check object for Asset Management used for Customer <see cref="AssetManagementPerformanceCheckDTO"/> 
    /// relevant data (additial metadata from Asset Management to display in i3 UI)
    /// </summary>
    [DataContract]
    public class AssetManagementPerformanceCheckDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        /// <summary>
        /// Service type ID
        /// </summary>
        [DataMember]
        public int ServiceTypeID { get; set; }

        /// <summary>
        /// Service name
        /// </summary>
        [DataMember]
        public string ServiceName { get; set; }

        /// <summary>
        /// Error
        /// </summary>
        [DataMember]
        public double Error { get; set; }

        /// <summary>
        /// Warning
        /// </summary>
        [DataMember]
        public double Warning { get; set; }

        /// <summary>
        /// Retry interval for the condition that hits the "Back to Normal" case
        /// </summary>
        [DataMember, DefaultValue(0)]
        public int BackExecutionTimes { get; set; }

        /// <summary>
        /// Indicates whether to update the child record
        /// </summary>
        [DataMember]
        public bool IsChildRecordUpdate { get; set; }

        /// <summary>
        /// Device I3D
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// Customer I3D
        /// </summary>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// sets the shape of the check interval
        /// 0 -> every xth minute
        /// 1 -> hourly at xth minute
        /// 2 -> daily at xth minute
        /// </summary>
        [DataMember]
        public int IntervalKind { get; set; }

        /// <summary>
        /// sets the interval for the monitoring request , minutes for IntevalKind:0  , total minutes from midnight for Intervalkind:1 or 2
        /// </summary>
        [DataMember]
        public int? IntervalValue { get; set; }

        /// <summary>
        /// Kind of performance check, sent as a data member of its own apart from ServiceTypeID and
        /// ServiceName. Both travel in the contract, so a client can send an integer ID that does
        /// not agree with this enum value. A change to the PerformanceCheckType members changes
        /// what existing callers put on the wire, so the enum values should stay stable once
        /// published.
        /// </summary>
        [DataMember] public PerformanceCheckType ServiceType { get; set; }
    }
}
