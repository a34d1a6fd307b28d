/*
 * Serializable device record that bundles a customer reference, a short name and a device class
 * with the operating systems reported for the device, each entry an AssetManagementOsShortDTO.
 */
using System.Collections.Generic;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Device
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AssetManagementDeviceWithOsDTO : BaseDTO
    {
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CustomerI3D
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ShortName
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DeviceClass
        {
            get;
            set;
        }

        /// <summary>
        /// No initializer, so the list is null until assigned rather than empty.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public List<AssetManagementOsShortDTO> ReportedOsList
        {
            get;
            set;
        }
    }
}
