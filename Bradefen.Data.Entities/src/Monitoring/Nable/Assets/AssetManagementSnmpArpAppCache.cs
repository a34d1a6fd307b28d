/*
 * Holds one ARP cache entry of an SNMP detail record: IP and MAC address as text, a type string
 * and an active flag.
 */
using System;
using Bradefen.Data.Entities;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    [Serializable]
    public class AssetManagementSnmpArpAppCache : BaseEntity
    {
        public virtual int SnmpDetailI3D
        {
            get; set;
        }

        /// <summary>
        /// Unlike SnmpDetailI3D, this property and the ones below are not virtual.
        /// </summary>
        public string IpAddress
        {
            get;
            set;
        }

        public string MacAddress
        {
            get;
            set;
        }

        public string AppCacheType
        {
            get;
            set;
        }

        public bool IsActive
        {
            get;
            set;
        }
    }
}
