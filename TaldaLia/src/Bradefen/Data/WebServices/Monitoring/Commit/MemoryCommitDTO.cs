using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Commit
{
    /// <summary>
    /// Commit-DTO für Speicher (RAM)
    /// </summary>
    [DataContract]
    public class MemoryCommitDTO
    {
        /// <summary>
        /// Hinzugefügte Memory-Einträge
        /// </summary>
        [DataMember]
        public List<AssetManagementMemoryDTO> AddedMemory { get; set; }

        /// <summary>
        /// Entfernte Memory-Einträge
        /// </summary>
        [DataMember]
        public List<AssetManagementMemoryDTO> RemovedMemory { get; set; }

        /// <summary>
        /// Prüft, ob Änderungen vorhanden sind
        /// </summary>
        public bool HasChanges()
        {
            // Both lists may be null. The lifted comparison yields false for null, so one added
            // memory entry alone returns true.
            return (AddedMemory?.Count > 0) || (RemovedMemory?.Count > 0);
        }
    }
}
