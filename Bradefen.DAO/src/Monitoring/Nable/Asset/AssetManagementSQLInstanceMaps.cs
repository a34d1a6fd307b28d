using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// An instance of an inventoried SQL Server.
/// Names: table chosen here after its neighbour AssetManagementSQLServers (update script 50846); columns after the properties (chosen here).
/// </summary>
public class AssetManagementSQLInstanceMaps : ClassMap<AssetManagementSQLInstance>
{
    public AssetManagementSQLInstanceMaps()
    {
        Table("AssetManagementSQLInstances");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.SQLServerI3D).Column("SQLServerI3D");
        Map(m => m.InstanceName).Column("InstanceName");
    }
}
