/*
 * Data contract for one switch port: its switch, numeric port ID, encoding string and port
 * setting, the VLANs on it and a separate optional hybrid port based VLAN, plus optional nested
 * objects for what is attached, which can be an asset device, a network device, an SNMP detail or
 * a switch.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.Monitoring;
using Bradefen.Data.WebServices.Sales.Customers;
using TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.Enumerations;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring.Network.DTOs
{
    [DataContract]
    public class AssetManagementSwitchPortDTO : BaseDTO
    {
        [DataMember]
        public int SwitchI3D { get; set; } = 0;

        [DataMember]
        public int PortID { get; set; } = 0;

        [DataMember]
        public string PortEncoding { get; set; } = "";

        [DataMember]
        public SwitchPortSettings Type { get; set; } = SwitchPortSettings.None;

        [DataMember]
        public AssetManagementVLanDTO HybridPortBasedVlan { get; set; } = null;

        [DataMember]
        public List<AssetManagementVLanDTO> VLans { get; set; } = null;

        [DataMember]
        public AssetManagementDeviceDTO Device { get; set; } = null;

        [DataMember]
        public AssetManagementNetworkDeviceDTO NetworkDevice { get; set; } = null;

        [DataMember]
        public AssetManagementSNMPDetailDTO SnmpDevice { get; set; } = null;

        /// <summary>
        /// A port can nest an AssetManagementSwitchDTO whose Ports list holds port DTOs again, so
        /// the types can nest without limit.
        /// </summary>
        [DataMember]
        public AssetManagementSwitchDTO SwitchDevice { get; set; } = null;
    }
}
