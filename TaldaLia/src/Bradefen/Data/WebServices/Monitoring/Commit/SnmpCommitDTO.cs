using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Commit
{
    /// <summary>
    /// Commit-DTO für SNMP-Geräte
    /// </summary>
    [DataContract]
    public class SnmpCommitDTO
    {
        /// <summary>
        /// Hinzugefügte SNMP-Geräte
        /// </summary>
        [DataMember]
        public List<AssetManagementSNMPDetailDTO> AddedDevices { get; set; }

        /// <summary>
        /// Entfernte SNMP-Geräte
        /// </summary>
        [DataMember]
        public List<AssetManagementSNMPDetailDTO> RemovedDevices { get; set; }

        /// <summary>
        /// Prüft, ob Änderungen vorhanden sind
        /// </summary>
        public bool HasChanges()
        {
            // A null list compares false instead of throwing. One SNMP device in either list makes
            // HasChanges true.
            return (AddedDevices?.Count > 0) || (RemovedDevices?.Count > 0);
        }
    }
}
