/*
 * Data contract for one address in a VLAN, keeping a private and a public IP string side by side,
 * plus optional nested objects for whatever holds it: an asset device, a network device, an SNMP
 * detail, a switch or a discovery object. Every nested member defaults to null, and nothing in
 * this class restricts how many of them are set.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Monitoring;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkDiscovery;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.DTOs
{
    [DataContract]
    public class AssetManagementVLanIPDTO : BaseDTO
    {
        [DataMember]
        public int VLanI3D { get; set; } = 0;
        [DataMember]
        public String PrivateIPAddress { get; set; } = "";
        [DataMember]
        public String PublicIPAddress { get; set; } = "";
        [DataMember]
        public AssetManagementDeviceDTO Device { get; set; } = null;

        [DataMember]
        public AssetManagementNetworkDeviceDTO NetworkDevice { get; set; } = null;

        [DataMember]
        public AssetManagementSNMPDetailDTO SnmpDevice { get; set; } = null;

        [DataMember]
        public AssetManagementSwitchDTO SwitchDevice { get; set; } = null;

        [DataMember]
        public AssetManagementNetworkDiscoveryObjectDTO DiscoveryObject { get; set; } = null;
    }
}
