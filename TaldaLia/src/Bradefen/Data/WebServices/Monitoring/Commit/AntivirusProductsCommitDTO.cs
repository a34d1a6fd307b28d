using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.DocuBoard.AntiVirus;

namespace Bradefen.Data.WebServices.Monitoring.Commit
{
    /// <summary>
    /// Commit-DTO für Antivirus Produkte
    /// </summary>
    [DataContract]
    public class AntivirusProductsCommitDTO
    {
        /// <summary>
        /// Hinzugefügte Antivirus-Produkte
        /// </summary>
        [DataMember]
        public List<AssetManagementAntivirusProductDTO> AddedProducts { get; set; }

        /// <summary>
        /// Entfernte Antivirus-Produkte
        /// </summary>
        [DataMember]
        public List<AssetManagementAntivirusProductDTO> RemovedProducts { get; set; }

        /// <summary>
        /// Prüft, ob Änderungen vorhanden sind
        /// </summary>
        public bool HasChanges()
        {
            // The lifted comparison makes a null list count the same as an empty one. Any single
            // added or removed product is enough to return true.
            return (AddedProducts?.Count > 0) || (RemovedProducts?.Count > 0);
        }
    }
}
