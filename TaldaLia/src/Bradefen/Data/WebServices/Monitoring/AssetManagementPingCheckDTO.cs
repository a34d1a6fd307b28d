using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// Represents a Ping Check object for Asset Management used for Customer <see cref="AssetManagementPingCheckDTO"/> 
    /// relevant data (additial metadata from Asset Management to display in i3 UI)
    /// </summary>
    [DataContract]
    public class AssetManagementPingCheckDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO
    {
        /// <summary>
        /// IP or computer name
        /// </summary>
        [DataMember]
        public string IPOrComputerName { get; set; }

        /// <summary>
        /// Name of the service
        /// </summary>
        [DataMember]
        public string Name { get; set; }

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
        /// sets the interval for the monitoring request , minutes for IntervalKind:0  , 
        /// total minutes from midnight for IntervalKind:1 or 2
        /// </summary>
        [DataMember]
        public int? IntervalValue { get; set; }
    }
}
