using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// The membership of an Active Directory group in another group.
/// Names: table chosen here after its neighbours' plural names (AssetManagementADGroups); columns after the properties (chosen here).
/// </summary>
public class AssetManagementADGroupToGroupMaps : ClassMap<AssetManagementADGroupToGroup>
{
    public AssetManagementADGroupToGroupMaps()
    {
        Table("AssetManagementADGroupToGroups");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.ParentGroupI3D).Column("ParentGroupI3D");
        Map(m => m.ChildGroupI3D).Column("ChildGroupI3D");
    }
}
