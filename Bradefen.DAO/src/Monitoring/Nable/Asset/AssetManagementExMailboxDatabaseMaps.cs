using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A mailbox database of an Exchange server.
/// Names: table chosen here after its neighbour AssetManagementExServers (update script 50846); columns after the properties (chosen here).
/// </summary>
public class AssetManagementExMailboxDatabaseMaps : ClassMap<AssetManagementExMailboxDatabase>
{
    public AssetManagementExMailboxDatabaseMaps()
    {
        Table("AssetManagementExMailboxDatabases");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.ExServerI3D).Column("ExServerI3D");
        Map(m => m.IdentityValue).Column("IdentityValue");
        Map(m => m.DatabaseSize).Column("DatabaseSize");
        Map(m => m.IssueWarningQuota).Column("IssueWarningQuota");
        Map(m => m.ServerName).Column("ServerName");
        Map(m => m.Name).Column("Name");
        Map(m => m.ProhibitSendQuota).Column("ProhibitSendQuota");
        Map(m => m.ProhibitSendReceiveQuota).Column("ProhibitSendReceiveQuota");
        Map(m => m.PublicFolderDatabase).Column("PublicFolderDatabase");
        Map(m => m.GuidIdentifier).Column("GuidIdentifier");
    }
}
