/*
 * Data contract linking one IP address string to a network device through NetworkDeviceI3D, which
 * stays 0 until set; both members are serialized.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.DTOs
{
    [DataContract]
    public class AssetManagementNetworkDeviceIpDTO : BaseDTO
    {
        #region 'Getter / Setter'

        [DataMember]
        public int NetworkDeviceI3D { get; set;} = 0;

        [DataMember]
        public String IPAddress { get; set; } = "";

        #endregion
    }
}
