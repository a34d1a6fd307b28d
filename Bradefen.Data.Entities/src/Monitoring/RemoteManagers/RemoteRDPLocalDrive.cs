/*
 * Names one drive by DriveName under the int RDPMetadataI3D; RemoteRDPMetadata holds no list of
 * these, so they are found by that value.
 */
using Bradefen.Data.Entities;
using System.Runtime.Serialization;

namespace Bradefen.Data.Entities.Monitoring.RemoteManagers
{
    public class RemoteRDPLocalDrive : BaseEntity
    {
        #region Properties
        [DataMember]
        public virtual int RDPMetadataI3D { get; set; }

        [DataMember]
        public virtual string DriveName { get; set; }
        #endregion
    }
}
