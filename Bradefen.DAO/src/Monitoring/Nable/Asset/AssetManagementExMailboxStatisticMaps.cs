using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// The item count and size of an Exchange mailbox.
/// Names: table chosen here after its neighbour AssetManagementExServers (update script 50846); columns after the properties (chosen here).
/// </summary>
public class AssetManagementExMailboxStatisticMaps : ClassMap<AssetManagementExMailboxStatistic>
{
    public AssetManagementExMailboxStatisticMaps()
    {
        Table("AssetManagementExMailboxStatistics");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.ExMailboxI3D).Column("ExMailboxI3D");
        Map(m => m.DatabaseName).Column("DatabaseName");
        Map(m => m.DisplayName).Column("DisplayName");
        Map(m => m.IdentityValue).Column("IdentityValue");
        Map(m => m.ItemCount).Column("ItemCount").Nullable();
        Map(m => m.TotalItemSize).Column("TotalItemSize");
    }
}
