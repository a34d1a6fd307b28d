/*
 * Declares the settable properties of a monitor entry in asset management: maker, product and
 * serial identifiers, manufacture week and year, screen size and resolution.
 */
namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public interface IAssetManagementMonitor
    {
        string ManufacturerName { get; set; }
        string ProductCodeID { get; set; }
        string SerialNumberID { get; set; }
        string Name { get; set; }
        /// <summary>
        /// The week is a nullable int, so a missing week stays null rather than 0, while the year
        /// is held as a string.
        /// </summary>
        int? WeekOfManufacture { get; set; }
        string YearOfManufacture { get; set; }
        string InstanceName { get; set; }
        int ScreenWidthInCms { get; set; }
        int ScreenHeightInCms { get; set; }
        string Resolution { get; set; }
        int DeviceI3D { get; set; }
        int EmergencyPlanCount { get; set; }
    }
}
