using Bradefen.Data.Entities.NMap;
using Bradefen.Interfaces.NMap;

namespace Bradefen.DAO.Mappings.NMap;

/// <summary>
/// A port of a scanned host. Names chosen here: table AssetManagementNetworkScanPort after AssetManagementNetworkScanHost,
/// columns after the properties.
/// </summary>
public class AssetManagementNetworkScanPortMaps : BaseMaps<AssetManagementNetworkScanPort>
{
    public AssetManagementNetworkScanPortMaps()
    {
        Table("AssetManagementNetworkScanPort");
        Map(x => x.Port);
        Map(x => x.HostI3D);
        Map(x => x.Status).CustomType<AssetManagementNetworkScanStatus>();
        Map(x => x.Service);
    }
}
