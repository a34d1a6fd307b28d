using System.Runtime.Serialization;
using Bradefen.Interfaces.Monitoring.AssetManagement;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// Represents a physical drive object for Asset Management used for Customer <see cref="AssetManagementPhysicalDriveDTO"/> 
    /// relevant data (additial metadata from Asset Management to display in i3 UI)
    /// </summary>
    [DataContract]
    public class AssetManagementPhysicalDriveDTO : TaldaLia.Bradefen.WebServices.Entities.BaseDTO, IAssetManagementPhysicalDrive
    {
        /// <summary>
        /// Capacity
        /// </summary>
        [DataMember]
        public string Capacity { get; set; }

        /// <summary>
        /// Serial number of the drive
        /// </summary>
        [DataMember]
        public string SerialNumber { get; set; }

        /// <summary>
        /// Model number
        /// </summary>
        [DataMember]
        public string ModelNumber { get; set; }

        /// <summary>
        /// Device I3D
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Device ID
        /// </summary>
        [DataMember]
        public string DeviceID { get; set; }

        /// <summary>
        /// Name of the service
        /// </summary>
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Status
        /// </summary>
        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// Status info
        /// </summary>
        [DataMember]
        public int? StatusInfo { get; set; }

        /// <summary>
        /// System name
        /// </summary>
        [DataMember]
        public string SystemName { get; set; }

        /// <summary>
        /// Indicates whether the drive is the primary drive
        /// </summary>
        [DataMember]
        public virtual bool IsPrimaryDrive { get; set; }

        /// <summary>
        /// Number of emergency plans that refer to this drive. It is a plain int with no
        /// DefaultValue, so a record built without it goes out with zero rather than being left
        /// out. A zero can mean that no plan refers to the drive or that nobody filled the count
        /// in.
        /// </summary>
        [DataMember]
        public int EmergencyPlanCount { get; set; }
    }
}
