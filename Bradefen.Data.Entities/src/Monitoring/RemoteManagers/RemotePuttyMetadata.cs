/*
 * Holds session options for a connection: connection type, port, optional SSH version,
 * compression, a profile name and an optional own command line.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.RemoteManagers
{
    public class RemotePuttyMetadata : BaseEntity
    {
        #region Properties
        #region Entity
        [DataMember]
        public virtual int? RemoteConnectionI3D { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual int ConnectionType { get; set; }

        [DataMember]
        public virtual int Port { get; set; }

        [DataMember]
        public virtual int? SSHVersion { get; set; }

        [DataMember]
        public virtual bool IsSSHCompression { get; set; }

        [DataMember]
        public virtual string ProfileName { get; set; }

        /// <summary>
        /// OwnCommandline is stored apart from the UseOwnCommandline flag; the class does not clear
        /// one when the other changes.
        /// </summary>
        [DataMember]
        public virtual bool UseOwnCommandline { get; set; }

        [DataMember]
        public virtual string OwnCommandline { get; set; }
        #endregion
        #endregion
    }
}
