/*
 * Maps video controller details for a device, linked by DeviceI3D, to the
 * AssetManagementVideoController table through FluentNHibernate.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset
{
    public class AssetManagementVideoControllerMap : ClassMap<AssetManagementVideoController>
    {
        public AssetManagementVideoControllerMap()
        {
            Table("AssetManagementVideoController");
            Id(id => id.I3D);

            Map(f => f.DeviceI3D).Column("DeviceI3D");
            // Every column after DeviceI3D is nullable, so a controller with only some values
            // filled in can still be saved.
            Map(f => f.Name).Length(256).Nullable();
            Map(f => f.Description).Length(256).Nullable();
            Map(f => f.AdapterRam).Length(256).Nullable();
            Map(f => f.VideoControllerId).Length(256).Nullable();
            Map(f => f.DeviceID).Length(256).Nullable();
            Map(f => f.DriverDate).Length(256).Nullable();
            Map(f => f.DriverVersion).Length(256).Nullable();
            Map(f => f.InstallDate).Length(256).Nullable();
            Map(f => f.Status).Length(256).Nullable();
            // StatusInfo is the only one of these columns without a Length, and its explicit
            // column name equals the default one.
            Map(f => f.StatusInfo).Column("StatusInfo").Nullable();
            Map(f => f.SystemName).Length(256).Nullable();
        }
    }
}
