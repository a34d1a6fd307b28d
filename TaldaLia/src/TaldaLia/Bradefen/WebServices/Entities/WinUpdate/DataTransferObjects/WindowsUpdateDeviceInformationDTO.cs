using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Update;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects
{
    /// <summary>
    /// Install state of one update on one device. It is keyed by both WinUpdateI3D and UpdateID.
    /// </summary>
    [DataContract]
    public class WindowsUpdateDeviceInformationDTO : BaseLongDTO
    {
        /// <summary>
        /// Identifier of the windows update
        /// </summary>
        [DataMember]
        public int WinUpdateI3D { get; set; }

        /// <summary>
        /// Additional identifier of the windows update
        /// </summary>
        [DataMember]
        public string UpdateID { get; set; }

        /// <summary>
        /// Identifier of the device
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// Current install state
        /// </summary>
        [DataMember]
        public WindowsUpdateInstallState InstallStatus { get; set; }

        /// <summary>
        /// Comma separated digit string of what for installation was triggered (see formattedTriggerString in WinUpdateJobResult.cs)
        /// </summary>
        [DataMember]
        public string InstallationTriggeredFrom { get; set; }

        /// <summary>
        /// Timestamp of installation
        /// </summary>
        [DataMember]
        public DateTime? WasInstalledOn { get; set; }

        /// <summary>
        /// Indicates wether the euala was accepted or not.
        /// ! If not accepted the software will not be installed !
        /// </summary>
        [DataMember]
        public bool EulaAccepted { get; set; }

        /// <summary>
        /// Indicates wether the windows update was downloaded or not
        /// </summary>
        [DataMember]
        public bool IsDownloaded { get; set; }
    }
}
