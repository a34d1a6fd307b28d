/*
 * Persistent remote-support record per customer device with remote ID and password, an installed
 * flag, optional uninstall and repair requests, and a version string.
 */
namespace Bradefen.Data.Entities.SupRemo;

public class SupRemoInformation : BaseEntity
{
    public virtual int CustomerI3D { get; set; }
    public virtual int DeviceI3D { get; set; }
    public virtual string RemoteID { get; set; }
    public virtual string RemotePassword { get; set; }
    public virtual bool Installed { get; set; }
    public virtual bool? SetForUninstallation { get; set; }
    public virtual bool? SetForRepair { get; set; }
    public virtual string Version { get; set; }
}
