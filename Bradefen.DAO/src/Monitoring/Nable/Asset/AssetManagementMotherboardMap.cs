/*
 * Maps the motherboard asset entity to the AssetManagementMotherboard table with FluentNHibernate,
 * giving each column its length and nullability.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset
{
    /// <summary>
    /// Mapping for <see cref="AssetManagementMotherboard" />
    /// </summary>
    public class AssetManagementMotherboardMap : ClassMap<AssetManagementMotherboard>
    {
        public AssetManagementMotherboardMap()
        {
            Table("AssetManagementMotherboard");

            // I3D is the identifier property, which NHibernate uses to load, save and track
            // identity of each row.
            Id(id => id.I3D);

            // The device key is stored as a plain scalar column rather than a mapped reference, so
            // loading a motherboard does not load its device.
            Map(f => f.DeviceI3D).Column("DeviceI3D");
            Map(f => f.Manufacturer).Length(256).Nullable();
            Map(f => f.Product).Length(256).Nullable();
            Map(f => f.Version).Length(256).Nullable();
            Map(f => f.SerialNumber).Length(256).Nullable();
            // BiosVersion allows 1024 characters, while the other mapped text columns allow 256.
            Map(f => f.BiosVersion).Length(1024).Nullable();
            // Depth, Height, HotSwappable and Width set no Length, so their column types follow
            // the property types.
            Map(f => f.Depth).Column("Depth").Nullable();
            Map(f => f.Description).Length(256).Nullable();
            Map(f => f.Height).Column("Height").Nullable();
            Map(f => f.HotSwappable).Column("HotSwappable").Nullable();
            Map(f => f.Model).Length(256).Nullable();
            Map(f => f.Name).Length(256).Nullable();
            Map(f => f.OtherIdentifyingInfo).Length(256).Nullable();
            Map(f => f.PartNumber).Length(256).Nullable();
            Map(f => f.SKU).Length(256).Nullable();
            Map(f => f.Status).Length(256).Nullable();
            Map(f => f.Width).Column("Width").Nullable();
        }
    }
}
