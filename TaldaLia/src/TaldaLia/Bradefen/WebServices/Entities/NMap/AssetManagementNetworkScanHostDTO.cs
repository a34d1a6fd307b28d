using Bradefen.Interfaces;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.NMap
{
    /// <summary>
    /// Represents hosts from scans.
    /// </summary>
    [DataContract]
    public class AssetManagementNetworkScanHostDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the IP of the host.
        /// </summary>
        /// <value>
        /// The IP.
        /// </value>
        [DataMember]
        public string HostIP { get; set; }

        /// <summary>
        /// Gets or sets the os.
        /// </summary>
        /// <value>
        /// The os.
        /// </value>
        [DataMember]
        public string OS { get; set; }

        /// <summary>
        /// Gets or sets the last scanned.
        /// </summary>
        /// <value>
        /// The date it was last scanned on.
        /// </value>
        [DataMember]
        public DateTime LastScanned { get; set; }

        /// <summary>
        /// Gets or sets the device unique identifier.
        /// </summary>
        /// <value>
        /// The device unique identifier.
        /// </value>
        [DataMember]
        public int DeviceId { get; set; }

        /// <summary>
        /// Gets or sets the device unique identifier.
        /// </summary>
        /// <value>
        /// The device unique identifier.
        /// </value>
        [DataMember]
        public Guid? DeviceGuid { get; set; }

        /// <summary>
        /// Gets or sets the unique identifier of the customer.
        /// </summary>
        /// <value>
        /// The unique identifier of the customer.
        /// </value>
        [DataMember]
        public int CustomerI3D { get; set; }

        /// <summary>
        /// Gets or sets the Device Kind.
        /// </summary>
        /// <value>
        /// The device kind.
        /// </value>
        [DataMember]
        public BradefenObjectKindNumeric DeviceType { get; set; }
    }
}
