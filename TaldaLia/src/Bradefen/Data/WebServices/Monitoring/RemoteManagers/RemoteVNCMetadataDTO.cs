/*
 * Holds VNC settings for a remote connection: a name, port and display number, plus switches for
 * adjusting the resolution and for view-only mode.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring.RemoteManagers
{
    [DataContract]
    public class RemoteVNCMetadataDTO : BaseDTO
    {

        [DataMember]
        public int? RemoteConnectionI3D { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public int Port { get; set; }

        [DataMember]
        public int Display { get; set; }

        [DataMember]
        public bool UseAdjustResolution { get; set; }

        [DataMember]
        public bool UseViewOnly { get; set; }
    }
}
