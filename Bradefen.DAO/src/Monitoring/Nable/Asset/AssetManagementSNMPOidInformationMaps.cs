using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// The name and description of an SNMP OID. Names chosen here (no script names the table): table
/// AssetManagementSNMPOidInformations, columns after the properties.
/// </summary>
public class AssetManagementSNMPOidInformationMaps : BaseMaps<AssetManagementSNMPOidInformation>
{
    public AssetManagementSNMPOidInformationMaps()
    {
        Table("AssetManagementSNMPOidInformations");
        Map(x => x.Oid);
        Map(x => x.Name);
        Map(x => x.Description).Length(int.MaxValue);
    }
}
