using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Commit
{
    /// <summary>
    /// Commit-DTO für Patches
    /// </summary>
    [DataContract]
    public class PatchesCommitDTO
    {
        /// <summary>
        /// Hinzugefügte Patches
        /// </summary>
        [DataMember]
        public List<AssetManagementPatchDTO> AddedPatches { get; set; }

        /// <summary>
        /// Entfernte Patches
        /// </summary>
        [DataMember]
        public List<AssetManagementPatchDTO> RemovedPatches { get; set; }

        /// <summary>
        /// Prüft, ob Änderungen vorhanden sind
        /// </summary>
        public bool HasChanges()
        {
            // Null and empty lists both give false through the lifted comparison. One added or
            // removed patch gives true.
            return (AddedPatches?.Count > 0) || (RemovedPatches?.Count > 0);
        }
    }
}
