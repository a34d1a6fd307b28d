/*
 * Describes a customer's folder of remote connections. Its child lists hold connections,
 * folder-level credentials and settings, external apps, and additional information.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring.RemoteManagers
{
    [DataContract]
    public class RemoteFolderDTO : BaseDTO
    {
        [DataMember]
        public string FolderName { get; set; }
        /// <summary>
        /// Null when no parent id is set. Connections in RemoteConnections refer back to a folder
        /// through their own nullable FolderI3D.
        /// </summary>
        [DataMember]
        public int? ParentFolderI3D { get; set; }
        [DataMember]
        public string Desciption { get; set; }
        [DataMember]
        public int CustomerI3D { get; set; }
        [DataMember]
        public virtual IList<RemoteConnectionDTO> RemoteConnections { get; set; }
        [DataMember]
        public virtual IList<RemoteFolderCredentialDTO> RemoteFolderCredentials { get; set; }
        [DataMember]
        public virtual IList<RemoteFolderSettingDTO> RemoteFolderSettings { get; set; }

        [DataMember]
        public virtual IList<RemoteExternalAppDTO> RemoteExternalApps { get; set; }

        [DataMember]
        public virtual IList<RemoteAdditionalInformationDTO> RemoteAdditionalInformations { get; set; }
    }
}
