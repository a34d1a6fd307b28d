using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Commit
{
    /// <summary>
    /// Commit-DTO für OS-Features
    /// </summary>
    [DataContract]
    public class OSFeaturesCommitDTO
    {
        /// <summary>
        /// Hinzugefügte OS-Features
        /// </summary>
        [DataMember]
        public List<AssetManagementOSFeatureDTO> AddedFeatures { get; set; }

        /// <summary>
        /// Entfernte OS-Features
        /// </summary>
        [DataMember]
        public List<AssetManagementOSFeatureDTO> RemovedFeatures { get; set; }

        /// <summary>
        /// Prüft, ob Änderungen vorhanden sind
        /// </summary>
        public bool HasChanges()
        {
            // A null list never throws here and counts as empty. A single added or removed feature
            // returns true.
            return (AddedFeatures?.Count > 0) || (RemovedFeatures?.Count > 0);
        }
    }
}
