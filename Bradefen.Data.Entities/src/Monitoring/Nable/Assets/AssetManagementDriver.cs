/*
 * Holds one installed driver of a device and decides whether an AssetManagementDriverDTO differs
 * from it. IsDifferentFrom checks field by field and returns true at the first mismatch, returning
 * false only when every compared field matches.
 */
using Bradefen.Data.WebServices.Monitoring;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementDriver : BaseLongEntity
{
    public int DeviceI3D { get; set; }

    public string Caption { get; set; }

    public string Description { get; set; }

    public DateTime? InstallDate { get; set; }

    public string DriverState { get; set; }

    public string CreationClassName { get; set; }

    public string DriverVersion { get; set; }

    public string DisplayName { get; set; }

    public string StartMode { get; set; }

    public string StartName { get; set; }

    public string Status { get; set; }

    public override string ToString()
    {
        return Caption;
    }

    /// <summary>
    /// Compares ten fields; DeviceI3D is not among them, so two drivers with equal data on
    /// different devices count as equal.
    /// </summary>
    public bool IsDifferentFrom(AssetManagementDriverDTO incoming)
    {
        // A null incoming driver always counts as different.
        if (incoming == null)
        {
            return true;
        }

        // OrdinalIgnoreCase makes "Running" and "running" equal; two nulls are equal, but null and
        // an empty string are not.
        if (!string.Equals(Caption, incoming.Caption, StringComparison.OrdinalIgnoreCase)) return true;
        if (!string.Equals(Description, incoming.Description, StringComparison.OrdinalIgnoreCase)) return true;

        // True when exactly one side has a date, or both have one and the values differ; two null
        // dates count as equal, while stored null and incoming set count as different.
        if (InstallDate is not null != (incoming.InstallDate is not null) ||
            InstallDate is not null && InstallDate.GetValueOrDefault() != incoming.InstallDate.GetValueOrDefault())
            return true;

        if (!string.Equals(DriverState, incoming.DriverState, StringComparison.OrdinalIgnoreCase)) return true;
        if (!string.Equals(CreationClassName, incoming.CreationClassName, StringComparison.OrdinalIgnoreCase)) return true;
        if (!string.Equals(DriverVersion, incoming.DriverVersion, StringComparison.OrdinalIgnoreCase)) return true;
        if (!string.Equals(DisplayName, incoming.DisplayName, StringComparison.OrdinalIgnoreCase)) return true;
        if (!string.Equals(StartMode, incoming.StartMode, StringComparison.OrdinalIgnoreCase)) return true;
        if (!string.Equals(StartName, incoming.StartName, StringComparison.OrdinalIgnoreCase)) return true;
        if (!string.Equals(Status, incoming.Status, StringComparison.OrdinalIgnoreCase)) return true;

        return false;
    }
}
