/*
 * A media access device of a computer, given by unique id and media type, with its device link and
 * a plan count.
 */
namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public interface IAssetManagementMediaAccessDevice
    {
        string UniqueID { get; set; }

        string MediaType { get; set; }

        int DeviceI3D { get; set; }

        int EmergencyPlanCount { get; set; }
    }
}
