using Bradefen.Data.Entities.NMap;
using Bradefen.Interfaces;

namespace Bradefen.DAO.Mappings.NMap;

/// <summary>
/// A host found by a network scan: table AssetManagementNetworkScanHost (statements
/// AddColumnDeviceGuidAssetManagementNetworkScanHost, NetworkScanHostCustomerI3DColumnAdd); the columns carry the names of
/// the properties.
/// </summary>
public class AssetManagementNetworkScanHostMaps : BaseMaps<AssetManagementNetworkScanHost>
{
    public AssetManagementNetworkScanHostMaps()
    {
        Table("AssetManagementNetworkScanHost");
        Map(x => x.HostIP);
        Map(x => x.OS);
        Map(x => x.LastScanned);
        Map(x => x.DeviceId);
        Map(x => x.DeviceGuid);
        Map(x => x.CustomerI3D);
        Map(x => x.DeviceType).CustomType<BradefenObjectKindNumeric>();
    }
}
