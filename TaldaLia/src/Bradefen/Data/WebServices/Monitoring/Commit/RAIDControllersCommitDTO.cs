using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Commit
{
    /// <summary>
    /// Commit-DTO für RAID-Controller
    /// </summary>
    [DataContract]
    public class RAIDControllersCommitDTO
    {
        /// <summary>
        /// Hinzugefügte RAID-Controller
        /// </summary>
        [DataMember]
        public List<AssetManagementRAIDControllerDTO> AddedControllers { get; set; }

        /// <summary>
        /// Entfernte RAID-Controller
        /// </summary>
        [DataMember]
        public List<AssetManagementRAIDControllerDTO> RemovedControllers { get; set; }

        /// <summary>
        /// Prüft, ob Änderungen vorhanden sind
        /// </summary>
        public bool HasChanges()
        {
            // Null and empty lists yield false without throwing. One controller in
            // AddedControllers or RemovedControllers is enough for true.
            return (AddedControllers?.Count > 0) || (RemovedControllers?.Count > 0);
        }
    }
}
