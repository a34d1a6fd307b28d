using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A permission on an Exchange mailbox.
/// Names: table chosen here after its neighbour AssetManagementExServers (update script 50846); columns after the properties (chosen here).
/// </summary>
public class AssetManagementExMailboxPermissionMaps : ClassMap<AssetManagementExMailboxPermission>
{
    public AssetManagementExMailboxPermissionMaps()
    {
        Table("AssetManagementExMailboxPermissions");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.ExMailboxI3D).Column("ExMailboxI3D");
        Map(m => m.UserName).Column("UserName");
        Map(m => m.AccessRights).Column("AccessRights");
        Map(m => m.IdentityValue).Column("IdentityValue");
    }
}
