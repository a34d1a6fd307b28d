using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Monitoring;
namespace TaldaLia.Bradefen.WebServices.RestRequests
{
    /// <summary>
    /// The whole device object travels in one message; an unset Device arrives as null.
    /// </summary>
    [DataContract]
    public class SaveAssetManagementDeviceRequest
    {
        /// <summary>
        /// Gets/Sets the device to save
        /// </summary>
        [DataMember]
        public AssetManagementDeviceDTO Device { get; set; }
    }
}
