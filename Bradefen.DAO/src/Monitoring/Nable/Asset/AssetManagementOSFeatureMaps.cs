using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A feature (role) of the operating system of a device; its subfeatures are not loaded through it.
/// Names: table, DeviceI3D and Name from update scripts 50771/50836; the other columns after the properties (chosen here).
/// </summary>
public class AssetManagementOSFeatureMaps : ClassMap<AssetManagementOSFeature>
{
    public AssetManagementOSFeatureMaps()
    {
        Table("AssetManagementOSFeatures");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.FeatureID).Column("FeatureID");
        Map(m => m.FeatureParentID).Column("FeatureParentID").Nullable();
        Map(m => m.Name).Column("Name");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
    }
}
