/*
 * Declares a RAID controller entry: name, serial, enabled state, redundancy, block count,
 * identifiers, driver, hardware version and status.
 */
namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public interface IAssetManagementRAIDController
    {
        string ControllerName { get; set; }
        string SerialNumber { get; set; }
        string EnabledState { get; set; }
        string DataRedundancy { get; set; }
        /// <summary>
        /// NumberOfBlocks is a plain int, not nullable, so it defaults to 0.
        /// </summary>
        int NumberOfBlocks { get; set; }
        string ControllerID { get; set; }
        int DeviceI3D { get; set; }
        string Description { get; set; }
        string DriverName { get; set; }
        string HardwareVersion { get; set; }
        int? StatusInfo { get; set; }
        string SystemName { get; set; }

        /// <summary>
        /// This is the same get/set int as in the other entries, only spread over several lines.
        /// </summary>
        int EmergencyPlanCount
        {
            get; set;
        }
    }
}
