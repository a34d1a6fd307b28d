/*
 * Holds a short device view: customer value, short name, device class, an optional
 * crawler-installed flag and a list of short application entries.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementDeviceShort : BaseEntity
{
    public virtual int CustomerI3D { get; set; }

    public virtual string ShortName { get; set; }

    public virtual string DeviceClass { get; set; }

    public virtual bool? IsSystemCralwerInstalled { get; set; }

    public virtual IList<AssetManagementApplicationShort> ApplicationList { get; set; }
}
