using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Commit
{
    /// <summary>
    /// Commit-DTO für SQL-Server
    /// </summary>
    [DataContract]
    public class SqlServerCommitDTO
    {
        /// <summary>
        /// Hinzugefügte SQL-Server
        /// </summary>
        [DataMember]
        public List<AssetManagementSQLServerDTO> AddedServers { get; set; }

        /// <summary>
        /// Entfernte SQL-Server
        /// </summary>
        [DataMember]
        public List<AssetManagementSQLServerDTO> RemovedServers { get; set; }

        /// <summary>
        /// Prüft, ob Änderungen vorhanden sind
        /// </summary>
        public bool HasChanges()
        {
            // Neither list needs to be set, and null counts as empty. Any one server entry in
            // either list returns true.
            return (AddedServers?.Count > 0) || (RemovedServers?.Count > 0);
        }
    }
}
