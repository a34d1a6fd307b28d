using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A WMI value of a device found over SNMP. Names chosen here (no script names the table): table after the class and
/// its neighbour AssetManagementSNMPOidInformations, columns after the properties.
/// </summary>
public class AssetManagementSNMPWMIInformationMaps : BaseMaps<AssetManagementSNMPWMIInformation>
{
    public AssetManagementSNMPWMIInformationMaps()
    {
        Table("AssetManagementSNMPWMIInformations");
        Map(x => x.SNMPDetailI3D);
        Map(x => x.KeyName);
        Map(x => x.Name);
        Map(x => x.Value).Length(int.MaxValue);
    }
}
