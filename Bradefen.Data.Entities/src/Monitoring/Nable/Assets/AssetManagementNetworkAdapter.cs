/*
 * Describes one network adapter of a device. It covers vendor and description, IPv4 and IPv6
 * addressing, DNS and DHCP servers, speeds and status, plus two enum-typed fields from the
 * monitoring interfaces namespace. It derives from BaseEntity, is Serializable, and has no logic
 * except ToString.
 */
using System;
using Bradefen.Data.Entities;
using Bradefen.Interfaces.Monitoring.AssetManagement;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    [Serializable]
    public class AssetManagementNetworkAdapter : BaseEntity
    {
        public virtual string Manufacturer
        {
            get; set;
        }

        public virtual string Description
        {
            get; set;
        }

        /// <summary>
        /// Addresses, masks and server entries are kept as strings, so no format check happens
        /// here; each may be null or any text.
        /// </summary>
        public virtual string MACAddress
        {
            get; set;
        }

        public virtual string Gateway
        {
            get; set;
        }

        public virtual string IPAddress
        {
            get; set;
        }

        public virtual string IpSubnetMask
        {
            get; set;
        }

        public virtual string Ipv6Address
        {
            get; set;
        }

        public virtual string Ipv6SubnetMask
        {
            get; set;
        }

        public virtual string DNSServer
        {
            get; set;
        }

        public virtual string DHCPServer
        {
            get; set;
        }

        public virtual string SecondaryDNSServer
        {
            get; set;
        }

        public virtual int DeviceI3D
        {
            get; set;
        }

        public virtual string DeviceID
        {
            get; set;
        }

        /// <summary>
        /// MaxSpeed and Speed are strings rather than numbers, so compare or sort them only after
        /// parsing.
        /// </summary>
        public virtual string MaxSpeed
        {
            get; set;
        }

        public virtual string Speed
        {
            get; set;
        }

        public virtual string Status
        {
            get; set;
        }

        /// <summary>
        /// Nullable int kept beside the string Status; null means no value was set.
        /// </summary>
        public virtual int? StatusInfo
        {
            get; set;
        }

        public virtual int EmergencyPlanCount
        {
            get; set;
        }

        /// <summary>
        /// Both enum properties are non-nullable, so an adapter never filled in reads as the enum's
        /// zero value.
        /// </summary>
        public virtual AssetManagementNetworkAdapterTyp AdapterTypeId
        {
            get; set;
        }

        public virtual NetworkAdapterNetConnectionStatus NetConnectionStatus
        {
            get; set;
        }

        /// <summary>
        /// Plain bools default to false, so an adapter never filled in reads as non-physical and
        /// not enabled.
        /// </summary>
        public virtual bool IsPhysicalAdapter
        {
            get; set;
        }

        public virtual bool IsNetEnabled
        {
            get; set;
        }

        /// <summary>
        /// Returns Description unchanged, null if it was not set.
        /// </summary>
        public override string ToString()
        {
            return this.Description;
        }
    }
}
