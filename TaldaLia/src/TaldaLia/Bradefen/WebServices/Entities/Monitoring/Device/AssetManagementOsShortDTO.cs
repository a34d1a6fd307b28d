/*
 * One reported operating system entry, serialized through its data contract and carried in the
 * ReportedOsList of AssetManagementDeviceWithOsDTO.
 */
namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Device
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class AssetManagementOsShortDTO : BaseDTO
    {
        /// <summary>
        /// Ties the entry back to a device by I3D; as a plain int it reads 0 when never set.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DeviceI3D
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReportedOS
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Version
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SerialNumber
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string OSArchitecture
        {
            get;
            set;
        }
    }
}
