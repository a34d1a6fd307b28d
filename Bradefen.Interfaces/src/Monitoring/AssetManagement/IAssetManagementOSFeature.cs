/*
 * Declares an OS feature entry holding an int FeatureID, an optional FeatureParentID and a Name.
 */
namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public interface IAssetManagementOSFeature
    {
        int FeatureID { get; set; }
        int? FeatureParentID { get; set; }
        string Name { get; set; }
        int DeviceI3D { get; set; }
        int EmergencyPlanCount { get; set; }
    }
}
