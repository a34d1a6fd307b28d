/*
 * Declares a patch entry: title, category, install result and message, install time and a flag for
 * pending installation.
 */
using System;

namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public interface IAssetManagementPatch
    {
        string Title { get; set; }
        string InstallationResult { get; set; }
        string Category { get; set; }
        /// <summary>
        /// InstalledDate is nullable, but NeedToInstall is a plain bool that defaults to false.
        /// </summary>
        DateTime? InstalledDate { get; set; }
        bool NeedToInstall { get; set; }
        string InstallMessage { get; set; }
        int DeviceI3D { get; set; }
        int EmergencyPlanCount { get; set; }
    }
}
