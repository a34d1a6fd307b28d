/*
 * A join row pairing FolderI3D with SettingI3D and RemoteTypeI3D, all non-nullable ints that read
 * 0 when unset.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.RemoteManagers
{
    public class RemoteFolderSetting : BaseEntity
    {
        #region Properties
        [DataMember]
        public virtual int FolderI3D { get; set; }

        [DataMember]
        public virtual int SettingI3D { get; set; }

        [DataMember]
        public virtual int RemoteTypeI3D { get; set; }
        #endregion
    }
}
