/*
 * Holds the reboot behaviour of one Windows Update policy, linked by PolicyI3D. It covers the
 * reboot mode, whether the user may delay a reboot, and optional restart-request settings.
 */
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects
{
    [DataContract]
    public class WindowsUpdateRebootSettingDTO : BaseDTO
    {
        [DataMember]
        public int PolicyI3D { get; set; }

        [DataMember]
        public RebootSettings RebootSettings { get; set; }

        [DataMember]
        public bool AllowUserToDelayReboot { get; set; }

        /// <summary>
        /// The count and the delay setting are both nullable, so each can be sent unset regardless
        /// of RebootSettings.
        /// </summary>
        [DataMember]
        public int? RestartRequestCount { get; set; }

        [DataMember]
        public RestartRequestDelaySettings? RestartRequestDelaySettings { get; set; }
    }
}
