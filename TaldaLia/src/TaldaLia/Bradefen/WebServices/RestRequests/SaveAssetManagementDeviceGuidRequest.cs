using System;
using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// All four values are nullable, so a caller sends only the identifiers it knows; unset ones
    /// arrive as null rather than as 0 or a default Guid.
    /// </summary>
    [DataContract]
    public class SaveAssetManagementDeviceGuidRequest
    {
        /// <summary>
        /// Gets/Sets the digital identifier of the device you wish to update
        /// </summary>
        [DataMember]
        public int? DeviceI3D { get; set; }
        /// <summary>
        /// Gets/Sets the gerneric identifier of the device you wish to update
        /// </summary>
        [DataMember]
        public int? DeviceId { get; set; }
        /// <summary>
        /// Gets/Sets the guid that identifies the device you wish to update
        /// </summary>
        [DataMember]
        public Guid? DeviceGuid { get; set; }
        /// <summary>
        /// Gets/Sets the new guid of a specific device
        /// </summary>
        [DataMember]
        public Guid? NewDeviceGuid { get; set; }
    }
}
