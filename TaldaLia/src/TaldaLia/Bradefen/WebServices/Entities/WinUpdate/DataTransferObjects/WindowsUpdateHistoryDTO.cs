using System;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects
{
    /// <summary>
    /// One recorded install or uninstall attempt on a device.
    /// </summary>
    [DataContract]
    public class WindowsUpdateHistoryDTO : BaseLongDTO
    {
        /// <summary>
        /// Identifier of the device
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }

        /// <summary>
        /// Title as recorded at the time of execution.
        /// </summary>
        [DataMember]
        public string Title { get; set; }

        /// <summary>
        /// Technical identifier of a specific windows update instance
        /// </summary>
        [DataMember]
        public string UpdateID { get; set; }

        /// <summary>
        /// Operation result success state
        /// </summary>
        [DataMember]
        public bool IsSuccess { get; set; }

        /// <summary>
        /// Kind of installation 
        /// </summary>
        [DataMember]
        public WindowsUpdateInstallationKind Kind { get; set; }

        /// <summary>
        /// Date of actual execution
        /// </summary>
        [DataMember]
        public DateTime ExecutionTime { get; set; }

        /// <summary>
        /// Additional information about the exeuction state provided by the computer
        /// </summary>
        [DataMember]
        public string Information { get; set; }

        /// <summary>
        /// Free text naming who triggered the installation.
        /// </summary>
        [DataMember]
        public string InstalledBy { get; set; }

        /// <summary>
        /// Allows entries to be hidden without removing them; WindowsUpdateHistoryFilter.IsHidden
        /// filters on this value.
        /// </summary>
        [DataMember]
        public bool IsHidden { get; set; }
    }
}
