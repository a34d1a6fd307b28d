/*
 * Holds how to start an external program: path, working directory, arguments, an integrate flag
 * and an optional wait-time range.
 */
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.RemoteManagers
{
    public class RemoteExternalMetadata : BaseEntity
    {
        #region Properties
        [DataMember]
        public virtual int? RemoteConnectionI3D { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string ApplicationPath { get; set; }

        [DataMember]
        public virtual string WorkingDirectory { get; set; }

        [DataMember]
        public virtual string Arguments { get; set; }

        [DataMember]
        public virtual bool TryToIntegrate { get; set; }

        /// <summary>
        /// MinimumWaitTime and MaximumWaitTime are nullable ints with no unit or ordering check
        /// here; one can be set without the other.
        /// </summary>
        [DataMember]
        public virtual int? MinimumWaitTime { get; set; }

        [DataMember]
        public virtual int? MaximumWaitTime { get; set; }
        #endregion
    }
}
