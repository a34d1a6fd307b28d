/*
 * Describes one remote connection. It holds names, the folder and customer the connection belongs
 * to, its connection type, and how its settings and credentials are chosen. It also carries an
 * optional credential, one metadata list per connection type, external apps, and additional
 * information. RemoteType picks the type from RemoteTypes, and each metadata kind sits in its own
 * list. Nothing in this class ties the chosen type to which list is filled, so a consumer reads
 * the list that matches RemoteType.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring.RemoteManagers
{
    [DataContract]
    public class RemoteConnectionDTO : BaseDTO
    {
        [DataMember]
        public string ConnectionName { get; set; }

        [DataMember]
        public string DisplayName { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public int RemoteTypeI3D { get; set; }

        /// <summary>
        /// Nullable, so a connection can be sent without a folder id. CustomerI3D below is not
        /// nullable and defaults to 0.
        /// </summary>
        [DataMember]
        public int? FolderI3D { get; set; }

        [DataMember]
        public int CustomerI3D { get; set; }

        [DataMember]
        public int SettingValue { get; set; }

        [DataMember]
        public int CredetialValue { get; set; }

        [DataMember]
        public string SettingGroupValue { get; set; }

        [DataMember]
        public string CredentialGroupValue { get; set; }

        [DataMember]
        public virtual int? DeviceI3D { get; set; }

        /// <summary>
        /// RemoteTypeI3D is a plain int beside this enum, and the class does nothing to keep the
        /// two equal.
        /// </summary>
        [DataMember]
        public RemoteManagerEnumClass.RemoteTypes RemoteType { get; set; }

        [DataMember]
        public RemoteManagerEnumClass.RemoteCredentialTypes RemoteCredentialType { get; set; }

        [DataMember]
        public RemoteManagerEnumClass.RemoteSettingTypes RemoteSettingType { get; set; }

        [DataMember]
        public virtual RemoteCredentialDTO RemoteCredentialDto { get; set; }

        [DataMember]
        public virtual IList<RemoteRDPMetadataDTO> RemoteRDPMetadatas { get; set; }

        [DataMember]
        public virtual IList<RemoteWebMetadataDTO> RemoteWebMetadatas { get; set; }

        [DataMember]
        public virtual IList<RemoteVNCMetadataDTO> RemoteVNCMetadatas { get; set; }

        [DataMember]
        public virtual IList<RemoteExternalMetadataDTO> RemoteExternalMetadatas { get; set; }

        [DataMember]
        public virtual IList<RemotePuttyMetadataDTO> RemotePuttyMetadatas { get; set; }

        [DataMember]
        public virtual IList<RemoteExternalAppDTO> RemoteExternalApps { get; set; }

        [DataMember]
        public virtual IList<RemoteAdditionalInformationDTO> RemoteAdditionalInformations { get; set; }
    }
}
