using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A database of an SQL Server instance.
/// Names: table chosen here after its neighbour AssetManagementSQLServers (update script 50846); columns after the properties (chosen here).
/// </summary>
public class AssetManagementSQLDatabaseMaps : ClassMap<AssetManagementSQLDatabase>
{
    public AssetManagementSQLDatabaseMaps()
    {
        Table("AssetManagementSQLDatabases");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.SQLInstanceI3D).Column("SQLInstanceI3D");
        Map(m => m.DatabaseName).Column("DatabaseName");
        Map(m => m.Size).Column("Size").Nullable();
        Map(m => m.CreatedOn).Column("CreatedOn").Nullable();
        Map(m => m.LastBackupDate).Column("LastBackupDate").Nullable();
    }
}
