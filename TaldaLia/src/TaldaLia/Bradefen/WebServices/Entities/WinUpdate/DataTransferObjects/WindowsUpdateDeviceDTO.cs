/*
 * Pairs one update's data with its install status on a device, along with its categories and any
 * bundled updates.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects
{
    [DataContract]
    public class WindowsUpdateDeviceDTO : BaseDTO
    {
        /// <summary>
        /// Windows Update information
        /// </summary>
        [DataMember]
        public WindowsUpdateDTO Update { get; set; }

        /// <summary>
        /// Information about the install status
        /// </summary>
        [DataMember]
        public WindowsUpdateDeviceInformationDTO DeviceInformation { get; set; }

        /// <summary>
        /// Recursive: each bundled entry is itself a device-update pair and may hold further
        /// bundled updates.
        /// </summary>
        [DataMember]
        public List<WindowsUpdateDeviceDTO> BundledUpdates { get; set; }

        [DataMember]
        public List<WindowsUpdateCategoryDTO> Categories { get; set; }
    }
}
