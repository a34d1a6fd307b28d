using Bradefen.Data.Entities.Monitoring.Nable.Assets;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// An inventoried SQL Server instance of a customer. Names chosen here (no script names the table): table after the
/// class and its neighbours AssetManagementSQLServers (script 50846) and AssetManagementSQLInstances, columns after the
/// properties.
/// </summary>
public class AssetManagementSQLInformationMaps : BaseMaps<AssetManagementSQLInformation>
{
    public AssetManagementSQLInformationMaps()
    {
        Table("AssetManagementSQLInformations");
        Map(x => x.CustomerI3D);
        Map(x => x.InstanceName);
        Map(x => x.SecuritySetting);
        Map(x => x.Version);
        Map(x => x.IsClustred);
        Map(x => x.ServerInformation).Length(int.MaxValue);
        Map(x => x.CreatedOn);
    }
}
