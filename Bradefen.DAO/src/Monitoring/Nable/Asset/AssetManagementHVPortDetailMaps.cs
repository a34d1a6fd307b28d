using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// The settings of a Hyper-V switch port. Names chosen here (no script names the table): table after the class and its
/// neighbours AssetManagementHVProcessors and AssetManagementHVSwitchPorts, columns after the properties.
/// </summary>
public class AssetManagementHVPortDetailMaps : BaseMaps<AssetManagementHVPortDetail>
{
    public AssetManagementHVPortDetailMaps()
    {
        Table("AssetManagementHVPortDetails");
        Map(x => x.HVSwitchPortI3D);
        Map(x => x.Name);
        Map(x => x.SharedNetworkAdapter);
        Map(x => x.VLANID);
        Map(x => x.IdentifyVLAN);
    }
}
