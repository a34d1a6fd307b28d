using Bradefen.Interfaces.RMMMonitoring.Notification;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Woasi
{
    /// <summary>
    /// Connection settings for one tenant; I3D comes from BaseDTO.
    /// </summary>
    [DataContract]
    public class WoasiSettingsDTO : BaseDTO
    {
        /// <summary>
        /// Url of the woasi tenant instance.
        /// </summary>
        [DataMember]
        public string Url { get; set; }

        /// <summary>
        /// Key token of the corresponding tenant.
        /// </summary>
        [DataMember]
        public string Token { get; set; }

        /// <summary>
        /// Allows stored settings to be switched off without deleting them.
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        [DataMember]
        public WoasiVersion Version { get; set; }
    }
}
