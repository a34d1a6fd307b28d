using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// The settings of a Hyper-V virtual machine. Names chosen here (no script names the table): table after the class, its
/// neighbours AssetManagementHVProcessors and AssetManagementHVSwitchPorts and its children's key
/// HVVirtualSystemSettingsI3D, columns after the properties.
/// </summary>
public class AssetManagementHVVirtualSystemSettingMaps : BaseMaps<AssetManagementHVVirtualSystemSetting>
{
    public AssetManagementHVVirtualSystemSettingMaps()
    {
        Table("AssetManagementHVVirtualSystemSettings");
        Map(x => x.HVComputerSystemI3D);
        Map(x => x.BaseBoardSerialNumber);
        Map(x => x.BIOSGUID);
        Map(x => x.BIOSNumLock);
        Map(x => x.Notes).Length(int.MaxValue);
        Map(x => x.SettingType);
        Map(x => x.SnapshotName);
        Map(x => x.Parent);
        Map(x => x.BootOrder);
    }
}
