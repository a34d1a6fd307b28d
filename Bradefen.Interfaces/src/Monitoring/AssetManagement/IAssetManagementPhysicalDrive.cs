/*
 * Declares a physical drive entry: capacity, serial and model numbers, device identifiers, status
 * and a primary-drive flag.
 */
namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public interface IAssetManagementPhysicalDrive
    {
        #region Properties

        /// <summary>
        /// Capacity is a string, so size comparisons need parsing first.
        /// </summary>
        string Capacity { get; set; }

        string SerialNumber { get; set; }

        string ModelNumber { get; set; }

        int DeviceI3D { get; set; }

        string Description { get; set; }

        string DeviceID { get; set; }

        string Name { get; set; }

        string Status { get; set; }

        int? StatusInfo { get; set; }

        string SystemName { get; set; }

        /// <summary>
        /// IsPrimaryDrive defaults to false, so no drive is marked primary unless it is set.
        /// </summary>
        bool IsPrimaryDrive { get; set; }

        int EmergencyPlanCount { get; set; }

        #endregion Properties
    }
}
