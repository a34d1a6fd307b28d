using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Commit
{
    /// <summary>
    /// Commit-DTO für Drucker
    /// </summary>
    [DataContract]
    public class PrintersCommitDTO
    {
        /// <summary>
        /// Hinzugefügte Drucker
        /// </summary>
        [DataMember]
        public List<AssetManagementPrinterDTO> AddedPrinters { get; set; }

        /// <summary>
        /// Entfernte Drucker
        /// </summary>
        [DataMember]
        public List<AssetManagementPrinterDTO> RemovedPrinters { get; set; }

        /// <summary>
        /// Prüft, ob Änderungen vorhanden sind
        /// </summary>
        public bool HasChanges()
        {
            // Both lists may be null, and null counts as no change. One printer in either list
            // makes this true.
            return (AddedPrinters?.Count > 0) || (RemovedPrinters?.Count > 0);
        }
    }
}
