using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A virtual switch of a Hyper-V host's service setting. Names chosen here (no script names the table): table after the
/// class and its neighbours AssetManagementHVProcessors and AssetManagementHVSwitchPorts, columns after the properties.
/// </summary>
public class AssetManagementHVVirtualSwitchMaps : BaseMaps<AssetManagementHVVirtualSwitch>
{
    public AssetManagementHVVirtualSwitchMaps()
    {
        Table("AssetManagementHVVirtualSwitches");
        Map(x => x.HVSystemServiceSettingI3D);
        Map(x => x.ElementName);
        Map(x => x.Description).Length(int.MaxValue);
        Map(x => x.Name);
        Map(x => x.HealthState);
        Map(x => x.EnabledDefault);
        Map(x => x.Status);
    }
}
