/*
 * Data holder linking a customer key, a short device name and a device class to that device's list
 * of reported operating system entries.
 */
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Device;

public class AssetManagementDeviceWithOs : BaseEntity
{
    public int CustomerI3D { get; set; }
    public string ShortName { get; set; }
    public string DeviceClass { get; set; }
    public virtual IList<AssetManagementOsShort> ReportedOsList { get; set; }
}
