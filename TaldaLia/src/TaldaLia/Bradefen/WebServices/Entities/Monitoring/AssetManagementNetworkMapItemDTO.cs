/*
 * Pairs a Windows device record with an SNMP detail record under one network map item, and either
 * reference may be null because nothing here requires one.
 */
using TaldaLia.Bradefen.WebServices.Resources.Attributes;
using Bradefen.Data.WebServices.Monitoring;

namespace TaldaLia.Bradefen.WebServices.Entities.Monitoring
{
    [xmlUrl("assetmanagements/networkmap/items/{I3D}", Group = "Monitoring/AssetManagement")]
    public class AssetManagementNetworkMapItemDTO : BaseDTO
    {
        public AssetManagementDeviceDTO WindowsDevice { get; set; }

        public AssetManagementSNMPDetailDTO SNMPDevice { get; set; }
    }
}
