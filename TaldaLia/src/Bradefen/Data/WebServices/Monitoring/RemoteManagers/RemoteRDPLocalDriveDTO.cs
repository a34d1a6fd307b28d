using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring.RemoteManagers
{
    /// <summary>
    /// One redirected local drive belonging to an RDP metadata record.
    /// </summary>
    [DataContract]
    public class RemoteRDPLocalDriveDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the remote rdp metadata i3 d.
        /// </summary>
        [DataMember]
        public int RDPMetadataI3D { get; set; }

        /// <summary>
        /// Gets or sets the name of the drive.
        /// </summary>
        [DataMember]
        public string DriveName { get; set; }
    }
}
