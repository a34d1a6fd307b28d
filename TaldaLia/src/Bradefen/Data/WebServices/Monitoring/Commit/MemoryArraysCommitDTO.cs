using TaldaLia.Bradefen.WebServices.Entities.Monitoring.MemoryArray;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Commit
{
    /// <summary>
    /// Commit-DTO für Speicher-Arrays
    /// </summary>
    [DataContract]
    public class MemoryArraysCommitDTO
    {
        /// <summary>
        /// Hinzugefügte Memory-Arrays
        /// </summary>
        [DataMember]
        public List<AssetManagementMemoryArrayDTO> AddedArrays { get; set; }

        /// <summary>
        /// Entfernte Memory-Arrays
        /// </summary>
        [DataMember]
        public List<AssetManagementMemoryArrayDTO> RemovedArrays { get; set; }

        /// <summary>
        /// Prüft, ob Änderungen vorhanden sind
        /// </summary>
        public bool HasChanges()
        {
            // A null list counts as no change rather than throwing. True needs at least one entry
            // in AddedArrays or RemovedArrays.
            return (AddedArrays?.Count > 0) || (RemovedArrays?.Count > 0);
        }
    }
}
