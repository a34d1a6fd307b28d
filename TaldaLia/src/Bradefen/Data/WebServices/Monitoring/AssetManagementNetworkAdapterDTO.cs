/*
 * Carries one network adapter of a device as a data contract implementing
 * IAssetManagementNetworkAdapter. It holds identity, IPv4 and IPv6 addressing, DNS and DHCP
 * servers, and speed and status. It also holds a typed adapter kind, a typed connection state and
 * two flags. Every property is a serialized auto-property, and none of them validates or parses
 * its value.
 */
using Bradefen.Interfaces.Monitoring.AssetManagement;
using TaldaLia.Bradefen.WebServices.Entities;
using System;
using System.Runtime.Serialization;

namespace Bradefen.Data.WebServices.Monitoring
{
    [DataContract]
    public class AssetManagementNetworkAdapterDTO : BaseDTO, IAssetManagementNetworkAdapter
    {
        [DataMember]
        public string Manufacturer { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// All addresses and masks are plain strings, so their format is not checked here.
        /// </summary>
        [DataMember]
        public string MACAddress { get; set; }

        [DataMember]
        public string Gateway { get; set; }

        [DataMember]
        public string IPAddress { get; set; }

        [DataMember]
        public string IpSubnetMask { get; set; }

        [DataMember]
        public string Ipv6Address { get; set; }

        [DataMember]
        public string Ipv6SubnetMask { get; set; }

        [DataMember]
        public string DNSServer { get; set; }

        [DataMember]
        public string DHCPServer { get; set; }

        /// <summary>
        /// The only virtual member of the class, so it alone can be overridden in a derived class.
        /// </summary>
        [DataMember]
        public virtual string SecondaryDNSServer { get; set; }

        [DataMember]
        public int DeviceI3D { get; set; }

        [DataMember]
        public string DeviceID { get; set; }

        [DataMember]
        public string MaxSpeed { get; set; }

        [DataMember]
        public string Speed { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public Nullable<int> StatusInfo { get; set; }

        [DataMember]
        public int EmergencyPlanCount { get; set; }

        /// <summary>
        /// Typed as AssetManagementNetworkAdapterTyp, not as an int, even though its name ends in
        /// Id.
        /// </summary>
        [DataMember]
        public AssetManagementNetworkAdapterTyp AdapterTypeId
        {
            get;
            set;
        }

        [DataMember]
        public NetworkAdapterNetConnectionStatus NetConnectionStatus
        {
            get;
            set;
        }

        /// <summary>
        /// Plain bools, so both flags read false until set.
        /// </summary>
        [DataMember]
        public bool IsPhysicalAdapter
        {
            get;
            set;
        }

        [DataMember]
        public bool IsNetEnabled
        {
            get;
            set;
        }
    }
}
