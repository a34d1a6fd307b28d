using System.Collections.Generic;
using System.Runtime.Serialization;

using Bradefen.Data.WebServices.DocuBoard.Misc;

namespace Bradefen.Data.WebServices.Monitoring.Commit
{
    /// <summary>
    /// Commit-DTO für Batterien/Akkus
    /// </summary>
    [DataContract]
    public class BatteriesCommitDTO
    {
        /// <summary>
        /// Hinzugefügte Batterien
        /// </summary>
        [DataMember]
        public List<AssetManagementBatteryInfoDTO> AddedBatteries { get; set; }

        /// <summary>
        /// Entfernte Batterien
        /// </summary>
        [DataMember]
        public List<AssetManagementBatteryInfoDTO> RemovedBatteries { get; set; }

        /// <summary>
        /// Prüft, ob Änderungen vorhanden sind
        /// </summary>
        public bool HasChanges()
        {
            // Neither list has to be set. A null list counts as empty, so only a non-empty Added
            // or Removed list makes this true.
            return (AddedBatteries?.Count > 0) || (RemovedBatteries?.Count > 0);
        }
    }
}
