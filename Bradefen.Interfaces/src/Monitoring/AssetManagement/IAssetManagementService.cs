/*
 * Declares a Windows service entry: caption, executable, names, startup type and mode, account,
 * process id, started flag, state and status.
 */
namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public interface IAssetManagementService
    {
        #region Properties

        string Caption { get; set; }

        string ExecutableName { get; set; }

        string ServiceName { get; set; }

        string StartupType { get; set; }

        string UserAccount { get; set; }

        int DeviceI3D { get; set; }

        string Description { get; set; }

        string DisplayName { get; set; }

        int? ProcessId { get; set; }

        /// <summary>
        /// Started is a nullable bool and ProcessId a nullable int, while State and Status are free
        /// strings.
        /// </summary>
        bool? Started { get; set; }

        string StartMode { get; set; }

        string State { get; set; }

        string Status { get; set; }

        int EmergencyPlanCount { get; set; }

        #endregion Properties
    }
}
