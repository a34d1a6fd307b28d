using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Firewall;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Commit
{
    /// <summary>
    /// Commit-DTO für Firewall-Status
    /// </summary>
    [DataContract]
    public class FirewallStatusCommitDTO
    {
        /// <summary>
        /// Hinzugefügte Firewalls
        /// </summary>
        [DataMember]
        public List<AssetManagementFirewallStatusDTO> AddedFirewalls { get; set; }

        /// <summary>
        /// Entfernte Firewalls
        /// </summary>
        [DataMember]
        public List<AssetManagementFirewallStatusDTO> RemovedFirewalls { get; set; }

        /// <summary>
        /// Prüft, ob Änderungen vorhanden sind
        /// </summary>
        public bool HasChanges()
        {
            // A null list compares false rather than throwing, so null and empty mean no firewall
            // change. One entry in either list returns true.
            return (AddedFirewalls?.Count > 0) || (RemovedFirewalls?.Count > 0);
        }
    }
}
