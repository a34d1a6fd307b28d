/*
 * Entity that links one customer-to-monitoring-client record to one asset-management device by
 * their two int keys, and exposes both through IAssetManagementDeviceToMonitoringClient.
 */
using Bradefen.Interfaces.Monitoring.AssetManagement;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementDeviceToMonitoringClient : PersistedEntity, IAssetManagementDeviceToMonitoringClient
    {
        public int CustomerToMonitoringClientI3D { get; set; }
        public int AssetManagementDevicesI3D { get; set; }
    }
}
