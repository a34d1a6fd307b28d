using Bradefen.Interfaces.Monitoring.AssetManagement;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    /// <summary>
    /// Represents a Asset Management Service object for Customer <see cref="AssetManagementServiceDTO"/> 
    /// relevant data (additial metadata from Asset Management to display in i3 UI)
    /// </summary>
    [DataContract]
    public class AssetManagementServiceDTO : TaldaLia.Bradefen.WebServices.Entities.BaseLongDTO, IAssetManagementService
    {
        /// <summary>
        /// Service caption
        /// </summary>
        [DataMember]
        public string Caption { get; set; }

        /// <summary>
        /// Executable name 
        /// </summary>
        [DataMember]
        public string ExecutableName { get; set; }

        /// <summary>
        /// Name of the service
        /// </summary>
        [DataMember]
        public string ServiceName { get; set; }

        /// <summary>
        /// Startup type
        /// </summary>
        [DataMember]
        public string StartupType { get; set; }

        /// <summary>
        /// User account
        /// </summary>
        [DataMember]
        public string UserAccount { get; set; }

        /// <summary>
        /// Device I3D
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// Service description
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Display name of the service
        /// </summary>
        [DataMember]
        public string DisplayName { get; set; }

        /// <summary>
        /// ID of the process
        /// </summary>
        [DataMember]
        public int? ProcessId { get; set; }

        /// <summary>
        /// Indictes whether the service has been started
        /// </summary>
        [DataMember]
        public bool? Started { get; set; }

        /// <summary>
        /// Start mode
        /// </summary>
        [DataMember]
        public string StartMode { get; set; }

        /// <summary>
        /// Service state
        /// </summary>
        [DataMember]
        public string State { get; set; }

        /// <summary>
        /// Service status
        /// </summary>
        [DataMember]
        public string Status { get; set; }

        /// <summary>
        /// Number of emergency plans that refer to this service. This class derives from
        /// BaseLongDTO rather than BaseDTO like the other inventory records, so its own identifier
        /// has a different type, while the count itself is still a plain int that defaults to zero.
        /// Code that matches services by ID has to use the long key.
        /// </summary>
        [DataMember]
        public int EmergencyPlanCount { get; set; }
    }
}
