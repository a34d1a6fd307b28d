using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// The size of a folder of an Exchange mailbox.
/// Names: table chosen here after its neighbour AssetManagementExServers (update script 50846); columns after the properties (chosen here).
/// </summary>
public class AssetManagementExMailboxFolderStatisticMaps : ClassMap<AssetManagementExMailboxFolderStatistic>
{
    public AssetManagementExMailboxFolderStatisticMaps()
    {
        Table("AssetManagementExMailboxFolderStatistics");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.ExMailboxI3D).Column("ExMailboxI3D");
        Map(m => m.FolderId).Column("FolderId");
        Map(m => m.FolderPath).Column("FolderPath").Length(int.MaxValue);
        Map(m => m.FolderAndSubfolderSize).Column("FolderAndSubfolderSize");
    }
}
