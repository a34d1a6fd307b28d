using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// The membership of an Active Directory user in a group.
/// Names: table chosen here after its neighbours' plural names (AssetManagementADUsers, AssetManagementADGroups); columns after the properties (chosen here).
/// </summary>
public class AssetManagementADUserToGroupMaps : ClassMap<AssetManagementADUserToGroup>
{
    public AssetManagementADUserToGroupMaps()
    {
        Table("AssetManagementADUserToGroups");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.GroupI3D).Column("GroupI3D");
        Map(m => m.UserI3D).Column("UserI3D");
    }
}
