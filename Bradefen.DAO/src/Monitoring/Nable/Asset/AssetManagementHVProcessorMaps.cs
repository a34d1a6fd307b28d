/*
 * Maps AssetManagementHVProcessor entities to the AssetManagementHVProcessors table through Fluent
 * NHibernate, with one column per property.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

public class AssetManagementHVProcessorMaps : ClassMap<AssetManagementHVProcessor>
{
    public AssetManagementHVProcessorMaps()
    {
        Table("AssetManagementHVProcessors");
        Id(id => id.I3D);
        // The owning settings row is mapped as a plain key value, not a References association, so
        // NHibernate loads no settings object and enforces no link through this map.
        Map(a => a.HVVirtualSystemSettingsI3D).Column("HVVirtualSystemSettingsI3D");
        Map(a => a.ElementName).Length(255).Nullable();
        Map(a => a.Limit).Column("Limit").Nullable();
        Map(a => a.LimitCPUID).Column("LimitCPUID").Nullable();
        Map(a => a.LimitProcessorFeatures).Column("LimitProcessorFeatures").Nullable();
        Map(a => a.VirtualQuantity).Column("VirtualQuantity").Nullable();
        Map(a => a.Reservation).Column("Reservation").Nullable();
        Map(a => a.Weight).Column("Weight").Nullable();
    }
}
