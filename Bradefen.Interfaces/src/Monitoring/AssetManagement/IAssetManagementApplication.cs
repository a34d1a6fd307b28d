/*
 * An installed application on a device: display name, publisher, optional install date, version,
 * license key and type, and an emergency plan count.
 */
using System;

namespace Bradefen.Interfaces.Monitoring.AssetManagement
{
    public interface IAssetManagementApplication
    {
        string DisplayName { get; set; }
        string Publisher { get; set; }
        DateTime? InstallationDate { get; set; }
        string Version { get; set; }
        string LicenseKey { get; set; }
        string LicenseType { get; set; }
        int EmergencyPlanCount { get; set; }
    }
}
