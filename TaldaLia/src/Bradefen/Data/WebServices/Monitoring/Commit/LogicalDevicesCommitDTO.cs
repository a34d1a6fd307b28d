using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Commit
{
    /// <summary>
    /// Commit-DTO für logische Geräte/Volumes
    /// </summary>
    [DataContract]
    public class LogicalDevicesCommitDTO
    {
        /// <summary>
        /// Hinzugefügte logische Geräte
        /// </summary>
        [DataMember]
        public List<AssetManagementLogicalDeviceDTO> AddedDevices { get; set; }

        /// <summary>
        /// Entfernte logische Geräte
        /// </summary>
        [DataMember]
        public List<AssetManagementLogicalDeviceDTO> RemovedDevices { get; set; }

        /// <summary>
        /// Prüft, ob Änderungen vorhanden sind
        /// </summary>
        public bool HasChanges()
        {
            // Null and empty lists are treated alike because null > 0 is false. One added or
            // removed logical device alone makes this return true.
            return (AddedDevices?.Count > 0) || (RemovedDevices?.Count > 0);
        }
    }
}
