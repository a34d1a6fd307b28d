using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A classification of applications.
/// Names: table and Parent from update script 10192 (AddParentToAssetManagementApplicationClassifications); the other columns after the properties (chosen here).
/// </summary>
public class AssetManagementApplicationClassificationsMaps : ClassMap<AssetManagementApplicationClassifications>
{
    public AssetManagementApplicationClassificationsMaps()
    {
        Table("AssetManagementApplicationClassifications");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Caption).Column("Caption");
        Map(m => m.ShortSign).Column("ShortSign");
        Map(m => m.Description).Column("Description");
        Map(m => m.SortOrder).Column("SortOrder").Nullable();
        Map(m => m.Parent).Column("Parent").Nullable();
    }
}
