using System.Runtime.Serialization;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// CustomDeviceType is free text. An unset value arrives as null, not as an empty string.
    /// </summary>
    [DataContract]
    public class SetSNMPDetailCustomDeviceTypeRequest
    {
        /// <summary>
        /// Gets/Sets the i3d of a specific AssetManagementSNMPDetail
        /// </summary>
        [DataMember]
        public int AssetManagementSNMPDetailI3D { get; set; }
        /// <summary>
        /// Gets/Sets the custom device type
        /// </summary>
        [DataMember]
        public string CustomDeviceType { get; set; }

    }
}
