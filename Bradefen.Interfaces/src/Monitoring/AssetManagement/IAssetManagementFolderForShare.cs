/*
 * A shared folder on a device: share name, path, owning device and emergency plan count.
 */
namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public interface IAssetManagementFolderForShare
    {
        string ShareName { get; set; }

        string Path { get; set; }

        int DeviceI3D { get; set; }

        int EmergencyPlanCount { get; set; }
    }
}
