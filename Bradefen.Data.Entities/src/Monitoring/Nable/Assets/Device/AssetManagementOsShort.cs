/*
 * Reported operating system details for one device, keyed by DeviceI3D, with OS name, version,
 * serial number and architecture as unvalidated strings.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Device;

public class AssetManagementOsShort : BaseEntity
{
    public virtual int DeviceI3D { get; set; }
    public virtual string ReportedOS { get; set; }
    public virtual string Version { get; set; }
    public virtual string SerialNumber { get; set; }
    public virtual string OSArchitecture { get; set; }
}
