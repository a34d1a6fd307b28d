/*
 * Pairs an optional Windows device reference and an optional SNMP device reference in one
 * serializable BaseEntity; either property may be null, and unlike many sibling entities they are
 * not virtual.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    [Serializable]
    public class AssetManagementNetworkMapItem : BaseEntity
    {
        public AssetManagementDevice WindowsDevice
        {
            get;
            set;
        }

        public AssetManagementSNMPDetail SNMPDevice
        {
            get;
            set;
        }
    }
}
