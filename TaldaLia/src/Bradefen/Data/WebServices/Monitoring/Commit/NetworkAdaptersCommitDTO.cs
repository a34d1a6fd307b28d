using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Commit
{
    /// <summary>
    /// Commit-DTO für Netzwerkadapter
    /// </summary>
    [DataContract]
    public class NetworkAdaptersCommitDTO
    {
        /// <summary>
        /// Hinzugefügte Netzwerkadapter
        /// </summary>
        [DataMember]
        public List<AssetManagementNetworkAdapterDTO> AddedAdapters { get; set; }

        /// <summary>
        /// Entfernte Netzwerkadapter
        /// </summary>
        [DataMember]
        public List<AssetManagementNetworkAdapterDTO> RemovedAdapters { get; set; }

        /// <summary>
        /// Prüft, ob Änderungen vorhanden sind
        /// </summary>
        public bool HasChanges()
        {
            // Null lists are read as empty, since null > 0 is false. One removed adapter alone,
            // with Added null, still returns true.
            return (AddedAdapters?.Count > 0) || (RemovedAdapters?.Count > 0);
        }
    }
}
