using Bradefen.Interfaces.Monitoring.AssetManagement;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// Represents a RAID Controller object for Asset Management used for Customer <see cref="AssetManagementRAIDControllerDTO"/> 
    /// relevant data (additial metadata from Asset Management to display in i3 UI)
    /// </summary>
    [DataContract]
    public class AssetManagementRAIDControllerDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO, IAssetManagementRAIDController
    {
        /// <summary>
        /// Name of the controller
        /// </summary>
        [DataMember]
        public string ControllerName { get; set; }

        /// <summary>
        /// Serial number
        /// </summary>
        [DataMember]
        public string SerialNumber { get; set; }

        /// <summary>
        /// Enabled state
        /// </summary>
        [DataMember]
        public string EnabledState { get; set; }

        /// <summary>
        /// Data redundancy
        /// </summary>
        [DataMember]
        public string DataRedundancy { get; set; }

        /// <summary>
        /// Number of blocks
        /// </summary>
        [DataMember]
        public int NumberOfBlocks { get; set; }

        /// <summary>
        /// Controller ID
        /// </summary>
        [DataMember]
        public string ControllerID { get; set; }

        /// <summary>
        /// Device I3D
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        [DataMember]
        public virtual string Description { get; set; }

        /// <summary>
        /// Driver name
        /// </summary>
        [DataMember]
        public virtual string DriverName { get; set; }

        /// <summary>
        /// Hardware version
        /// </summary>
        [DataMember]
        public virtual string HardwareVersion { get; set; }

        /// <summary>
        /// Status info
        /// </summary>
        [DataMember]
        public virtual int? StatusInfo { get; set; }

        /// <summary>
        /// System name
        /// </summary>
        [DataMember]
        public virtual string SystemName { get; set; }

        /// <summary>
        /// Number of emergency plans that refer to this RAID controller. It is not virtual, unlike
        /// the members just above, and it is a non-nullable int that serializes as zero when unset.
        /// Keep the type as it is, because callers that share this contract expect an integer here.
        /// </summary>
        [DataMember]
        public int EmergencyPlanCount { get; set; }
    }
}
