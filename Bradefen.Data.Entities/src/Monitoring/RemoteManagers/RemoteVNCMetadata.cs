/*
 * Holds VNC options for a connection: a name, Port and Display as ints, plus adjust-resolution and
 * view-only flags.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.RemoteManagers
{
    public class RemoteVNCMetadata : BaseEntity
    {
        #region Properties
        [DataMember]
        public virtual int? RemoteConnectionI3D { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        /// <summary>
        /// Port and Display are non-nullable, so an unset value reads 0 rather than null.
        /// </summary>
        [DataMember]
        public virtual int Port { get; set; }

        [DataMember]
        public virtual int Display { get; set; }

        [DataMember]
        public virtual bool UseAdjustResolution { get; set; }

        [DataMember]
        public virtual bool UseViewOnly { get; set; }
        #endregion
    }
}
