/*
 * A join row pairing FolderI3D with CredentialI3D; both are non-nullable ints and read 0 when
 * unset.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.RemoteManagers
{
    public class RemoteFolderCredential : BaseEntity
    {
        #region Properties
        [DataMember]
        public virtual int FolderI3D { get; set; }

        [DataMember]
        public virtual int CredentialI3D { get; set; }
        #endregion
    }
}
