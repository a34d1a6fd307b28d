/*
 * Network drive mapped on a device: the remote path, drive name, free space and size are kept as
 * text, InstallDate and StatusInfo are nullable, and ToString returns DriveName.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementMappedDrive : BaseEntity
{
    public virtual string RemotePath { get; set; }

    public virtual string DriveName { get; set; }

    public virtual int DeviceI3D { get; set; }

    public virtual string Description { get; set; }

    public virtual string DeviceID { get; set; }

    public virtual string FileSystem { get; set; }

    /// <summary>
    /// FreeSpace and Space are strings, so any arithmetic on them has to parse them first.
    /// </summary>
    public virtual string FreeSpace { get; set; }

    public virtual DateTime? InstallDate { get; set; }

    public virtual string Status { get; set; }

    public virtual int? StatusInfo { get; set; }

    public virtual string SystemName { get; set; }

    public virtual string VolumeSerialNumber { get; set; }

    public virtual int EmergencyPlanCount { get; set; }

    public virtual string Space { get; set; }

    public virtual string Path { get; set; }

    public override string ToString()
    {
        return DriveName;
    }
}
