using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Commit
{
    /// <summary>
    /// Commit-DTO für Prozessoren
    /// </summary>
    [DataContract]
    public class ProcessorsCommitDTO
    {
        /// <summary>
        /// Hinzugefügte Prozessoren
        /// </summary>
        [DataMember]
        public List<AssetManagementProcessorDTO> AddedProcessors { get; set; }

        /// <summary>
        /// Entfernte Prozessoren
        /// </summary>
        [DataMember]
        public List<AssetManagementProcessorDTO> RemovedProcessors { get; set; }

        /// <summary>
        /// Prüft, ob Änderungen vorhanden sind
        /// </summary>
        public bool HasChanges()
        {
            // A null list is read as empty because null > 0 is false. Any single processor entry
            // in either list returns true.
            return (AddedProcessors?.Count > 0) || (RemovedProcessors?.Count > 0);
        }
    }
}
