/*
 * Maps an interface IP name to an SNMP ARP network map device by number, with an IsActive flag.
 * All three properties are non-virtual and marked DataMember.
 */
using System;
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    [Serializable]
    public class AssetManagementSnmpArpInterfaceIpMap : BaseEntity
    {
        [System.Runtime.Serialization.DataMember]
        public int SnmpArpNetworkMapDeviceI3D
        {
            get;
            set;
        }

        [System.Runtime.Serialization.DataMember]
        public string InterfaceIpMapName
        {
            get;
            set;
        }

        /// <summary>
        /// Plain bool that defaults to false, so an entry that was never set reads as inactive.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool IsActive
        {
            get;
            set;
        }
    }
}
