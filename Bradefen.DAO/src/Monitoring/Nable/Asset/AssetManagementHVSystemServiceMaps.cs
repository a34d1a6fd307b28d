/*
 * Maps AssetManagementHVSystemService entities to the AssetManagementHVSystemServices table
 * through Fluent NHibernate, keyed by I3D.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

public class AssetManagementHVSystemServiceMaps : ClassMap<AssetManagementHVSystemService>
{
    public AssetManagementHVSystemServiceMaps()
    {
        Table("AssetManagementHVSystemServices");
        Id(id => id.I3D);
        // Customer and site keys are plain values, and unlike CustomerSiteI3D below, CustomerI3D
        // is not marked Nullable.
        Map(a => a.CustomerI3D).Column("CustomerI3D");
        Map(a => a.CustomerSiteI3D).Nullable();
        Map(a => a.DeviceName).Length(255).Nullable();
        Map(a => a.OperationalStatus).Column("OperationalStatus").Nullable();
        Map(a => a.LastUpdate).Column("LastUpdate").Nullable();
    }
}
