/*
 * Holds web connection options: a name, DisplayI3D and PopupHandlingI3D ints and a UseWebKit flag,
 * defaulting to null, 0 or false.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.RemoteManagers
{
    public class RemoteWebMetadata : BaseEntity
    {
        #region Properties
        [DataMember]
        public virtual int? RemoteConnectionI3D { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual int DisplayI3D { get; set; }

        [DataMember]
        public virtual int PopupHandlingI3D { get; set; }

        [DataMember]
        public virtual bool UseWebKit { get; set; }
        #endregion
    }
}
