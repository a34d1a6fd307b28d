using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Commit
{
    /// <summary>
    /// Commit-DTO für Windows-Services
    /// </summary>
    [DataContract]
    public class ServicesCommitDTO
    {
        /// <summary>
        /// Hinzugefügte Services
        /// </summary>
        [DataMember]
        public List<AssetManagementServiceDTO> AddedServices { get; set; }

        /// <summary>
        /// Entfernte Services
        /// </summary>
        [DataMember]
        public List<AssetManagementServiceDTO> RemovedServices { get; set; }

        /// <summary>
        /// Prüft, ob Änderungen vorhanden sind
        /// </summary>
        public bool HasChanges()
        {
            // Null lists count as no change. A single added or removed service returns true, even
            // when the other list is null.
            return (AddedServices?.Count > 0) || (RemovedServices?.Count > 0);
        }
    }
}
