using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A product (application name) assigned to an application classification.
/// Names: table from update script 50236; the key column ClassificationI3D of the classification and the other columns after the properties (chosen here).
/// </summary>
public class AssetManagementApplicationClassificationProductsMaps : ClassMap<AssetManagementApplicationClassificationProducts>
{
    public AssetManagementApplicationClassificationProductsMaps()
    {
        Table("AssetManagementApplicationClassificationProducts");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Product).Column("Product");
        References(m => m.Classification).Column("ClassificationI3D").Nullable();
        Map(m => m.IsDsgvoRelevant).Column("IsDsgvoRelevant");
    }
}
