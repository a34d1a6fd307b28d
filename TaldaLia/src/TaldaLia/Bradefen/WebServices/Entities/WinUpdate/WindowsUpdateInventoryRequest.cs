/*
 * Carries one device's identifier together with the update entries inventoried on it, each pairing
 * update data with its install status.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities.WinUpdate.DataTransferObjects;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate
{
    [DataContract]
    public class WindowsUpdateInventoryRequest
    {
        /// <summary>
        /// Identifier
        /// </summary>
        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public List<WindowsUpdateDeviceDTO> InventoriedUpdates { get; set; }
    }
}
