using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// An OID and its value read from a device found over SNMP. Names: table after the statement
/// CreateAssetManagementSNMPOidClassesIndex of update script 50097; columns after the properties (chosen here).
/// </summary>
public class AssetManagementSNMPOidClassMaps : BaseMaps<AssetManagementSNMPOidClass>
{
    public AssetManagementSNMPOidClassMaps()
    {
        Table("AssetManagementSNMPOidClasses");
        Map(x => x.SNMPDetailI3D);
        Map(x => x.Name);
        Map(x => x.OID);
        Map(x => x.Value).Length(int.MaxValue);
        Map(x => x.Description).Length(int.MaxValue);
    }
}
