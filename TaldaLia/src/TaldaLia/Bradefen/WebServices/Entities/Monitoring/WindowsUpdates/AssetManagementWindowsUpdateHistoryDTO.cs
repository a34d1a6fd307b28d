/*
 * Records one update installation event on a device: GUID and title, installation kind, time,
 * reason, error message, and installed and hidden flags.
 */
using Bradefen.Interfaces.DocuBoard.Device;
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.WindowsUpdates
{
    [DataContract()]
    public class AssetManagementWindowsUpdateHistoryDTO : BaseDTO
    {
        [DataMember()]
        public string UpdateGUID { get; set; }

        [DataMember()]
        public string Title { get; set; }

        [DataMember()]
        public UpdateInstallationKindEnum UpdateInstallationKind { get; set; }

        [DataMember()]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// Nullable, so an event can be sent without a time.
        /// </summary>
        [DataMember()]
        public DateTime? InstallationTime { get; set; }

        /// <summary>
        /// Reason and ErrorMessage are free strings that may be null.
        /// </summary>
        [DataMember()]
        public string Reason { get; set; }

        [DataMember()]
        public string ErrorMessage { get; set; }

        [DataMember()]
        public bool IsInstalled { get; set; }

        [DataMember()]
        public bool IsHidden { get; set; }
    }
}
