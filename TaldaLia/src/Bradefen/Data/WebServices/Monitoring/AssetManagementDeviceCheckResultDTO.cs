/*
 * Summarizes one check on one device: the device key and name, the uptime as text, the check type
 * as a raw int with its name, and a three-state online flag where null leaves the state unset.
 */
using System.Runtime.Serialization;
using TaldaLia.Bradefen.WebServices.Entities;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementDeviceCheckResultDTO : BaseDTO
    {
        [DataMember]
        public int DeviceID { get; set; }

        [DataMember]
        public string DeviceName { get; set; }

        [DataMember]
        public string DeviceUptime { get; set; }

        [DataMember]
        public int CheckType { get; set; }

        [DataMember]
        public string CheckName { get; set; }

        [DataMember]
        public bool? IsOnline { get; set; }
    }
}
