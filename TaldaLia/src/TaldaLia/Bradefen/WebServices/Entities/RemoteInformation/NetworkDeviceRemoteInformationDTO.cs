/*
 * Describes one network device as a BaseDTO-derived data contract with no logic. It holds customer
 * and site context, a stored and a custom name, a stored and a custom type, a MAC address,
 * comments and a single IP address.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.RemoteInformation
{
    [DataContract]
    public class NetworkDeviceRemoteInformationDTO : BaseDTO
    {
        public NetworkDeviceRemoteInformationDTO()
        { }

        [DataMember]
        public int CustomerID { get; set; }

        [DataMember]
        public int CustomerSiteID { get; set; }

        [DataMember]
        public string CustomerName { get; set; }

        [DataMember]
        public string CustomerSiteName { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        /// <summary>
        /// A separate member from DeviceName, so both values travel in the same message.
        /// CustomDeviceType pairs with DeviceType in the same way.
        /// </summary>
        [DataMember]
        public string CustomDeviceName { get; set; }

        [DataMember]
        public string DeviceType { get; set; }

        [DataMember]
        public string CustomDeviceType { get; set; }

        [DataMember]
        public string MacAddress { get; set; }

        [DataMember]
        public string LongComment { get; set; }

        [DataMember]
        public string ShortComment { get; set; }

        [DataMember]
        public string IPAddress { get; set; }
    }
}
