using Bradefen.Interfaces.NMap;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.NMap
{
    /// <summary>
    /// Represents ports from scans.
    /// </summary>
    [DataContract]
    public class AssetManagementNetworkScanPortDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the port number.
        /// </summary>
        /// <value>
        /// The port number.
        /// </value>
        [DataMember]
        public int Port { get; set; }

        /// <summary>
        /// Gets or sets the I3D of the host.
        /// </summary>
        /// <value>
        /// The host I3D.
        /// </value>
        [DataMember]
        public int HostI3D { get; set; }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>
        /// The status.
        /// </value>
        [DataMember]
        public AssetManagementNetworkScanStatus Status { get; set; }

        /// <summary>
        /// Gets or sets the service name.
        /// </summary>
        /// <value>
        /// The service name.
        /// </value>
        [DataMember]
        public string Service { get; set; }
    }
}
