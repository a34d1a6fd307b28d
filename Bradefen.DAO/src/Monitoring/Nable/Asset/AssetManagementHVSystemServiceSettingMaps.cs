/*
 * Maps AssetManagementHVSystemServiceSetting entities to the
 * AssetManagementHVSystemServiceSettings table through Fluent NHibernate, with the parent service
 * held as the plain HVSystemServiceI3D value.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

public class AssetManagementHVSystemServiceSettingMaps : ClassMap<AssetManagementHVSystemServiceSetting>
{
    public AssetManagementHVSystemServiceSettingMaps()
    {
        Table("AssetManagementHVSystemServiceSettings");
        Id(id => id.I3D);
        Map(a => a.HVSystemServiceI3D).Column("HVSystemServiceI3D");
        Map(a => a.ScanDate).Column("ScanDate").Nullable();
        // The path and MAC address strings share a 255-character length, which NHibernate applies
        // when it generates the schema.
        Map(a => a.DefaultExternalDataRoot).Length(255).Nullable();
        Map(a => a.DefaultVirtualHardDiskPath).Length(255).Nullable();
        Map(a => a.MaximumMacAddress).Length(255).Nullable();
        Map(a => a.MinimumMacAddress).Length(255).Nullable();
        Map(a => a.NumaSpanningEnabled).Column("NumaSpanningEnabled").Nullable();
    }
}
