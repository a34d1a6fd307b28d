/*
 * Pairs a device with a customer-to-monitoring-client link by their two keys.
 */
namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public interface IAssetManagementDeviceToMonitoringClient
    {
        int CustomerToMonitoringClientI3D { get; set; }

        int AssetManagementDevicesI3D { get; set; }
    }
}
