using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// The memory of a Hyper-V virtual machine's settings. Names chosen here (no script names the table): table after the
/// class and its neighbours AssetManagementHVProcessors and AssetManagementHVSwitchPorts, columns after the properties.
/// </summary>
public class AssetManagementHVMemoryMaps : BaseMaps<AssetManagementHVMemory>
{
    public AssetManagementHVMemoryMaps()
    {
        Table("AssetManagementHVMemories");
        Map(x => x.HVVirtualSystemSettingsI3D);
        Map(x => x.DynamicMemoryEnabled);
        Map(x => x.Limit);
        Map(x => x.VirtualQuantity);
        Map(x => x.Weight);
        Map(x => x.TargetMemoryBuffer);
        Map(x => x.ElementName);
    }
}
