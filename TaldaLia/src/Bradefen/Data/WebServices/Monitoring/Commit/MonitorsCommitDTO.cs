using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Commit
{
    /// <summary>
    /// Commit-DTO für Monitore
    /// </summary>
    [DataContract]
    public class MonitorsCommitDTO
    {
        /// <summary>
        /// Hinzugefügte Monitore
        /// </summary>
        [DataMember]
        public List<AssetManagementMonitorDTO> AddedMonitors { get; set; }

        /// <summary>
        /// Entfernte Monitore
        /// </summary>
        [DataMember]
        public List<AssetManagementMonitorDTO> RemovedMonitors { get; set; }

        /// <summary>
        /// Prüft, ob Änderungen vorhanden sind
        /// </summary>
        public bool HasChanges()
        {
            // Null and empty both mean no monitor change here. A single entry in either list is
            // enough to return true.
            return (AddedMonitors?.Count > 0) || (RemovedMonitors?.Count > 0);
        }
    }
}
