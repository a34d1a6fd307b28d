using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A Hyper-V virtual machine of a host's service setting. Names chosen here (no script names the table): table after
/// the class and its neighbours AssetManagementHVProcessors and AssetManagementHVSwitchPorts, columns after the
/// properties.
/// </summary>
public class AssetManagementHVComputerSystemMaps : BaseMaps<AssetManagementHVComputerSystem>
{
    public AssetManagementHVComputerSystemMaps()
    {
        Table("AssetManagementHVComputerSystems");
        Map(x => x.HVSystemServiceSettingI3D);
        Map(x => x.ElementName);
        Map(x => x.Description).Length(int.MaxValue);
        Map(x => x.EnabledState);
        Map(x => x.HealthState);
        Map(x => x.OperationalStatus);
        Map(x => x.InstallDate);
        Map(x => x.OnTimeInMilliseconds);
        Map(x => x.SnapshotDataRoot);
        Map(x => x.AutomaticShutdownAction);
        Map(x => x.AutomaticStartupAction);
        Map(x => x.AutomaticStartupActionDelay);
        Map(x => x.LastUpdate);
    }
}
