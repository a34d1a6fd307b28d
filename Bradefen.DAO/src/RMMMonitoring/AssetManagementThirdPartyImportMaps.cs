using Bradefen.Data.Entities.RMMMonitoring;
using Bradefen.Interfaces.RMMMonitoring;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.RMMMonitoring;

/// <summary>
/// The data of a device imported from a third-party product.
/// Names: table named by update script 50453 (AddAssetManagementThirdPartyImport); columns after the properties (chosen here).
/// </summary>
public class AssetManagementThirdPartyImportMaps : ClassMap<AssetManagementThirdPartyImport>
{
    public AssetManagementThirdPartyImportMaps()
    {
        Table("AssetManagementThirdPartyImport");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.DeviceI3D).Column("DeviceI3D");
        Map(m => m.Type).Column("Type").CustomType<AssetManagementThirdPartyImportType>();
        Map(m => m.TypeSpezification).Column("TypeSpezification").CustomType<AssetManagementThirdPartyImportTypeSpecification>();
        Map(m => m.Configuration).Column("Configuration").Length(int.MaxValue);
    }
}
