/*
 * Describes one named remote connection for a customer, with its type, optional folder and device,
 * plus eight child collections of credentials, per-protocol metadata, external apps and extra
 * key/value info. The collections are not initialized here and stay null until assigned.
 * RemoteFolder holds RemoteConnection lists too, matched through FolderI3D.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.RemoteManagers
{
    public class RemoteConnection : BaseEntity
    {
        #region Properties
        [DataMember]
        public virtual string ConnectionName { get; set; }

        [DataMember]
        public virtual string DisplayName { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual int RemoteTypeI3D { get; set; }

        /// <summary>
        /// FolderI3D and DeviceI3D are nullable, while RemoteTypeI3D and CustomerI3D read 0 when
        /// unset.
        /// </summary>
        [DataMember]
        public virtual int? FolderI3D { get; set; }

        [DataMember]
        public virtual int CustomerI3D { get; set; }

        /// <summary>
        /// SettingValue, CredetialValue, the two group strings and DeviceI3D carry no DataMember
        /// attribute, unlike the members above and below.
        /// </summary>
        public virtual int SettingValue { get; set; }

        public virtual int CredetialValue { get; set; }

        public virtual string SettingGroupValue { get; set; }

        public virtual string CredentialGroupValue { get; set; }

        public virtual int? DeviceI3D { get; set; }

        #endregion

        #region Additional Collections
        [DataMember]
        public virtual IList<RemoteCredential> RemoteCredentials { get; set; }

        [DataMember]
        public virtual IList<RemoteRDPMetadata> RemoteRDPMetadatas { get; set; }

        [DataMember]
        public virtual IList<RemoteWebMetadata> RemoteWebMetadatas { get; set; }

        [DataMember]
        public virtual IList<RemoteVNCMetadata> RemoteVNCMetadatas { get; set; }

        [DataMember]
        public virtual IList<RemoteExternalMetadata> RemoteExternalMetadatas { get; set; }

        [DataMember]
        public virtual IList<RemotePuttyMetadata> RemotePuttyMetadatas { get; set; }

        [DataMember]
        public virtual IList<RemoteExternalApp> RemoteExternalApps { get; set; }

        [DataMember]
        public virtual IList<RemoteAdditionalInformation> RemoteAdditionalInformations { get; set; }
        #endregion
    }
}
