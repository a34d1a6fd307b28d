using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Azure;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring.Commit
{
    /// <summary>
    /// Commit-DTO für Azure AD-User
    /// </summary>
    [DataContract]
    public class AzureUserCommitDTO
    {
        /// <summary>
        /// Hinzugefügte Azure AD-User
        /// </summary>
        [DataMember]
        public List<AzureUserActiveDirectoryDTO> AddedUsers { get; set; }

        /// <summary>
        /// Entfernte Azure AD-User
        /// </summary>
        [DataMember]
        public List<AzureUserActiveDirectoryDTO> RemovedUsers { get; set; }

        /// <summary>
        /// Prüft, ob Änderungen vorhanden sind
        /// </summary>
        public bool HasChanges()
        {
            // With both lists null or empty this returns false. A null list never throws here, and
            // one removed user alone makes it true.
            return (AddedUsers?.Count > 0) || (RemovedUsers?.Count > 0);
        }
    }
}
