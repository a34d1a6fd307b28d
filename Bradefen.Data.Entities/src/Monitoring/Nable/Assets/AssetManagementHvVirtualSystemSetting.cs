/*
 * Settings of one HV computer system, covering board serial, BIOS values, notes, boot order and
 * nullable Parent and SettingType integers; ToString returns SnapshotName, which may be null.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementHVVirtualSystemSetting : BaseEntity
{
    public int HVComputerSystemI3D { get; set; }

    public string BaseBoardSerialNumber { get; set; }

    public string BIOSGUID { get; set; }

    public bool? BIOSNumLock { get; set; }

    public string Notes { get; set; }

    public int? SettingType { get; set; }

    public string SnapshotName { get; set; }

    public int? Parent { get; set; }

    public int? BootOrder { get; set; }

    public override string ToString()
    {
        return SnapshotName;
    }
}
