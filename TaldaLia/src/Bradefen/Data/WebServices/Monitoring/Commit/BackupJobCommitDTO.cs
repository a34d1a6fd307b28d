using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Commit
{
    /// <summary>
    /// Commit-DTO für Backup-Jobs
    /// </summary>
    [DataContract]
    public class BackupJobCommitDTO
    {
        /// <summary>
        /// Hinzugefügte Backup-Jobs
        /// </summary>
        [DataMember]
        public List<AssetManagementBackupJobDTO> AddedJobs { get; set; }

        /// <summary>
        /// Entfernte Backup-Jobs
        /// </summary>
        [DataMember]
        public List<AssetManagementBackupJobDTO> RemovedJobs { get; set; }

        /// <summary>
        /// Prüft, ob Änderungen vorhanden sind
        /// </summary>
        public bool HasChanges()
        {
            // Null and empty job lists both yield false, since null > 0 is false. A single entry
            // in either list returns true.
            return (AddedJobs?.Count > 0) || (RemovedJobs?.Count > 0);
        }
    }
}
