using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring.RemoteManagers
{
    /// <summary>
    /// Terminal connection options.
    /// </summary>
    [DataContract]
    public class RemotePuttyMetadataDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the remote connection id.
        /// </summary>
        [DataMember]
        public int? RemoteConnectionI3D { get; set; }

        /// <summary>
        /// / Gets or sets the name.
        /// </summary>
        [DataMember]
        public virtual string Name { get; set; }

        /// <summary>
        /// Gets or sets the connection type id.
        /// </summary>
        [DataMember]
        public int ConnectionTypeID { get; set; }

        /// <summary>
        /// Gets or sets the port.
        /// </summary>
        [DataMember]
        public int Port { get; set; }

        /// <summary>
        /// Gets or sets the SSH version id.
        /// </summary>
        [DataMember]
        public int? SSHVersionID { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is SSH compression.
        /// </summary>
        [DataMember]
        public bool IsSSHCompression { get; set; }

        /// <summary>
        /// Gets or sets the name of the profile.
        /// </summary>
        [DataMember]
        public string ProfileName { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is own command line.
        /// </summary>
        [DataMember]
        public bool UseOwnCommandline { get; set; }

        /// <summary>
        /// Gets or sets the own command line.
        /// </summary>
        [DataMember]
        public string OwnCommandline { get; set; }
        /// <summary>
        /// Gets or sets the connection type.
        /// </summary>
        [DataMember]
        public RemoteManagerEnumClass.RemoteSettingConnectionTypes ConnectionType { get; set; }

        /// <summary>
        /// Gets or sets the SSH version.
        /// </summary>
        [DataMember]
        public RemoteManagerEnumClass.RemoteSettingSSHVersions SSHVersion { get; set; }
    }
}
