/*
 * Declares a customer entry holding a string CustomerId and a CustomerName.
 */
namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public interface IAssetManagementSoCustomer
    {
        string CustomerId { get; set; }
        string CustomerName { get; set; }
        int DeviceI3D { get; set; }
        int EmergencyPlanCount { get; set; }
    }
}
