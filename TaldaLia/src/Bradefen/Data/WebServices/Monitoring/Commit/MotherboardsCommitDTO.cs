using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Commit
{
    /// <summary>
    /// Commit-DTO für Motherboards
    /// </summary>
    [DataContract]
    public class MotherboardsCommitDTO
    {
        /// <summary>
        /// Hinzugefügte Motherboards
        /// </summary>
        [DataMember]
        public List<AssetManagementMotherboardDTO> AddedMotherboards { get; set; }

        /// <summary>
        /// Entfernte Motherboards
        /// </summary>
        [DataMember]
        public List<AssetManagementMotherboardDTO> RemovedMotherboards { get; set; }

        /// <summary>
        /// Prüft, ob Änderungen vorhanden sind
        /// </summary>
        public bool HasChanges()
        {
            // A null list compares false instead of throwing. Any one motherboard in the Added or
            // Removed list makes the result true.
            return (AddedMotherboards?.Count > 0) || (RemovedMotherboards?.Count > 0);
        }
    }
}
