using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Commit
{
    /// <summary>
    /// Commit-DTO für Grafik-Controller
    /// </summary>
    [DataContract]
    public class VideoControllersCommitDTO
    {
        /// <summary>
        /// Hinzugefügte Grafik-Controller
        /// </summary>
        [DataMember]
        public List<AssetManagementVideoControllerDTO> AddedControllers { get; set; }

        /// <summary>
        /// Entfernte Grafik-Controller
        /// </summary>
        [DataMember]
        public List<AssetManagementVideoControllerDTO> RemovedControllers { get; set; }

        /// <summary>
        /// Prüft, ob Änderungen vorhanden sind
        /// </summary>
        public bool HasChanges()
        {
            // Null and empty lists both mean no change. One controller entry in either list makes
            // the result true.
            return (AddedControllers?.Count > 0) || (RemovedControllers?.Count > 0);
        }
    }
}
