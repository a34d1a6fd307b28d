/*
 * Holds an InfoKey and InfoValue string pair with two nullable ints, FolderI3D and
 * RemoteConnectionI3D; either may be null.
 */
using Bradefen.Data.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.RemoteManagers
{
    public class RemoteAdditionalInformation : BaseEntity
    {
        #region Properties
        [DataMember]
        public virtual int? FolderI3D { get; set; }

        [DataMember]
        public virtual int? RemoteConnectionI3D { get; set; }

        [DataMember]
        public virtual string InfoKey { get; set; }

        [DataMember]
        public virtual string InfoValue { get; set; }
        #endregion
    }
}
