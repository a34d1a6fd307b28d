using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Commit
{
    /// <summary>
    /// Commit-DTO für AD Organizational Units
    /// </summary>
    [DataContract]
    public class ActiveDirectoryCommitDTO
    {
        /// <summary>
        /// Hinzugefügte Organizational Units
        /// </summary>
        [DataMember]
        public List<AssetManagementADOrganizationalUnitDTO> AddedOUs { get; set; }

        /// <summary>
        /// Entfernte Organizational Units
        /// </summary>
        [DataMember]
        public List<AssetManagementADOrganizationalUnitDTO> RemovedOUs { get; set; }

        /// <summary>
        /// Prüft, ob Änderungen vorhanden sind
        /// </summary>
        public bool HasChanges()
        {
            // A null list compares as null > 0, which is false. So null and empty lists both mean
            // no change, and one added OU alone returns true.
            return (AddedOUs?.Count > 0) || (RemovedOUs?.Count > 0);
        }
    }
}
