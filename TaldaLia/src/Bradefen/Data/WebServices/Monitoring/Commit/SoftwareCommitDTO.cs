using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Commit
{
    /// <summary>
    /// Commit-DTO für Software-Änderungen (Inventar)
    /// </summary>
    [DataContract]
    public class SoftwareCommitDTO
    {
        /// <summary>
        /// Hinzugefügte Software-Produkte
        /// </summary>
        [DataMember]
        public List<AssetManagementApplicationDTO> AddedSoftware { get; set; }

        /// <summary>
        /// Entfernte Software-Produkte
        /// </summary>
        [DataMember]
        public List<AssetManagementApplicationDTO> RemovedSoftware { get; set; }

        /// <summary>
        /// Prüft, ob Änderungen vorhanden sind
        /// </summary>
        public bool HasChanges()
        {
            // Null and empty lists are treated the same here. One added or removed application,
            // with the other list null, returns true.
            return (AddedSoftware?.Count > 0) || (RemovedSoftware?.Count > 0);
        }
    }
}
