using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus
{
    /// <summary>
    /// Represents information about a monitored device.
    /// </summary>
    [DataContract]
    public class GDataDeviceInformationDTO : BaseDTO
    {
        /// <summary>
        /// Gets or sets the device's ID.
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// Gets or sets the point in time when the device switched on the last time
        /// </summary>
        [DataMember]
        public DateTime LastGatewayStart { get; set; }

        /// <summary>
        /// Gets or sets the policy's ID that monitors the device
        /// </summary>
        [DataMember]
        public int PolicyI3D { get; set; }

        /// <summary>
        /// Gets or sets the G Data version on the device
        /// </summary>
        [DataMember]
        public string GDataVersion { get; set; }
    }
}
