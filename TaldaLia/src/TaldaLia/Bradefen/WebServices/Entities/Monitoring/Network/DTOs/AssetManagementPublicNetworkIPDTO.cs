/*
 * Data contract for one IP address in a public network, with a free comment and optional nested
 * objects for the customer and for whatever holds the address: an asset device, a network device,
 * an SNMP detail, a switch or a discovery object. Every nested object defaults to null, and
 * nothing in this class limits how many of them may be set at once.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Sales.Customers;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.NetworkDiscovery;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.DTOs
{
    [DataContract]
    public class AssetManagementPublicNetworkIPDTO : BaseDTO
    {
        [DataMember]
        public int PublicNetworkI3D { get; set; } = 0;

        [DataMember]
        public String IPAddress { get; set; } = "";

        [DataMember]
        public String Comment { get; set; } = "";

        [DataMember]
        public CustomerPreviewDTO Customer { get; set; } = null;
        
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
