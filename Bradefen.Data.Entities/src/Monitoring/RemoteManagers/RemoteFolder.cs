/*
 * A customer's folder of remote connections, nested through the nullable ParentFolderI3D, with
 * five child collections that stay null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.RemoteManagers
{
    public class RemoteFolder : BaseEntity
    {
        #region Properties
        [DataMember]
        public virtual string FolderName { get; set; }

        /// <summary>
        /// A null ParentFolderI3D leaves the folder without a parent value, which a plain int would
        /// not allow.
        /// </summary>
        [DataMember]
        public virtual int? ParentFolderI3D { get; set; }

        [DataMember]
        public virtual string Desciption { get; set; }

        [DataMember]
        public virtual int CustomerI3D { get; set; }
        #endregion


        #region Additional Collections
        [DataMember]
        public virtual IList<RemoteConnection> RemoteConnections { get; set; }

        /// <summary>
        /// RemoteFolderCredentials and RemoteFolderSettings hold join rows pairing FolderI3D with
        /// CredentialI3D or SettingI3D, not the credentials or settings themselves.
        /// </summary>
        [DataMember]
        public virtual IList<RemoteFolderCredential> RemoteFolderCredentials { get; set; }

        [DataMember]
        public virtual IList<RemoteFolderSetting> RemoteFolderSettings { get; set; }

        [DataMember]
        public virtual IList<RemoteExternalApp> RemoteExternalApps { get; set; }

        [DataMember]
        public virtual IList<RemoteAdditionalInformation> RemoteAdditionalInformations { get; set; }
        #endregion
    }
}
