using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A mailbox of an Exchange mailbox database.
/// Names: table chosen here after its neighbour AssetManagementExServers (update script 50846); columns after the properties (chosen here).
/// </summary>
public class AssetManagementExMailboxMaps : ClassMap<AssetManagementExMailbox>
{
    public AssetManagementExMailboxMaps()
    {
        Table("AssetManagementExMailboxes");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.ExMailboxDBI3D).Column("ExMailboxDBI3D");
        Map(m => m.DatabaseName).Column("DatabaseName");
        Map(m => m.Name).Column("Name");
        Map(m => m.UserPrincipalName).Column("UserPrincipalName");
        Map(m => m.GuidIdentifier).Column("GuidIdentifier");
    }
}
