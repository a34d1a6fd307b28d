using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Commit
{
    /// <summary>
    /// Commit-DTO für USB-Geräte
    /// </summary>
    [DataContract]
    public class USBDevicesCommitDTO
    {
        /// <summary>
        /// Hinzugefügte USB-Geräte
        /// </summary>
        [DataMember]
        public List<AssetManagementUSBDeviceDTO> AddedDevices { get; set; }

        /// <summary>
        /// Entfernte USB-Geräte
        /// </summary>
        [DataMember]
        public List<AssetManagementUSBDeviceDTO> RemovedDevices { get; set; }

        /// <summary>
        /// Prüft, ob Änderungen vorhanden sind
        /// </summary>
        public bool HasChanges()
        {
            // A null list gives false through the lifted comparison. A single USB device added or
            // removed is enough for true.
            return (AddedDevices?.Count > 0) || (RemovedDevices?.Count > 0);
        }
    }
}
