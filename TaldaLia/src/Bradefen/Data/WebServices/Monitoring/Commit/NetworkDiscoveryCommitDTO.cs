using TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkDiscovery;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Commit
{
    /// <summary>
    /// Commit-DTO für Netzwerk-Discovery
    /// </summary>
    [DataContract]
    public class NetworkDiscoveryCommitDTO
    {
        /// <summary>
        /// Hinzugefügte Netzwerk-Objekte
        /// </summary>
        [DataMember]
        public List<AssetManagementNetworkDiscoveryObjectDTO> AddedObjects { get; set; }

        /// <summary>
        /// Entfernte Netzwerk-Objekte
        /// </summary>
        [DataMember]
        public List<AssetManagementNetworkDiscoveryObjectDTO> RemovedObjects { get; set; }

        /// <summary>
        /// Prüft, ob Änderungen vorhanden sind
        /// </summary>
        public bool HasChanges()
        {
            // Neither list needs to be initialised. Null and empty give false, and any one
            // discovered object added or removed gives true.
            return (AddedObjects?.Count > 0) || (RemovedObjects?.Count > 0);
        }
    }
}
