/*
 * Maps a device's memory array onto its table with FluentNHibernate, one column per property.
 * Location, MemoryErrorCorrection, Status and Use go through custom types named after their value
 * types. MaxCapacity goes through UInt64AsDecimalType, and the columns marked Nullable may hold
 * NULL.
 */
using Bradefen.DAO.UserTypes;
using Bradefen.Data.Entities.Monitoring.Nable.Assets.MemoryArray;
using Bradefen.Interfaces.Monitoring.Nable.Assets.MemoryArray;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.MemoryArray;

/// <summary>
/// A memory array (the slots of a motherboard) of a device.
/// Names: table named by update scripts 50064/50065 (CreateAssetManagementMemoryArray); columns after the properties (chosen here), Use quoted (a keyword of SQL Server), MaxCapacity (unsigned 64 bits) as NUMERIC(20,0).
/// </summary>
public class AssetManagementMemoryArrayMaps : ClassMap<AssetManagementMemoryArray>
{
    public AssetManagementMemoryArrayMaps()
    {
        Table("AssetManagementMemoryArray");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Caption).Column("Caption");
        Map(m => m.CreationClassName).Column("CreationClassName");
        // Nullable() sets not-null to false, which schema export and NHibernate's own null check
        // both read. Columns without it leave that setting to the defaults.
        Map(m => m.Depth).Column("Depth").Nullable();
        Map(m => m.Description).Column("Description");
        Map(m => m.Height).Column("Height").Nullable();
        Map(m => m.HotSwappable).Column("HotSwappable").Nullable();
        Map(m => m.InstallDate).Column("InstallDate").Nullable();
        Map(m => m.Location).Column("Location").CustomType<MemoryArrayLocation>().Nullable();
        Map(m => m.Manufacturer).Column("Manufacturer");
        // An unsigned 64-bit value can exceed a signed BIGINT, so the custom type stores it as a
        // decimal. For example, ulong.MaxValue is 18446744073709551615, which is 20 digits. That
        // fits NUMERIC(20,0) but is above long.MaxValue, 9223372036854775807.
        Map(m => m.MaxCapacity).Column("MaxCapacity").CustomType<UInt64AsDecimalType>().Nullable();
        Map(m => m.MemoryErrorCorrection).Column("MemoryErrorCorrection").CustomType<MemoryArrayMemoryErrorCorrection>().Nullable();
        Map(m => m.Model).Column("Model");
        Map(m => m.Name).Column("Name");
        Map(m => m.OtherIdentifyingInfo).Column("OtherIdentifyingInfo");
        Map(m => m.PartNumber).Column("PartNumber");
        Map(m => m.PoweredOn).Column("PoweredOn").Nullable();
        Map(m => m.Removable).Column("Removable").Nullable();
        Map(m => m.Replaceable).Column("Replaceable").Nullable();
        Map(m => m.SerialNumber).Column("SerialNumber");
        Map(m => m.SKU).Column("SKU");
        Map(m => m.Status).Column("Status").CustomType<MemoryArrayStatus>().Nullable();
        // NHibernate turns the backticks into the dialect's own quoting, which is [Use] on SQL
        // Server. Without them the keyword breaks the generated statements.
        Map(m => m.Use).Column("`Use`").CustomType<MemoryArrayUse>().Nullable();
        Map(m => m.Version).Column("Version");
        Map(m => m.Weight).Column("Weight").Nullable();
        Map(m => m.Width).Column("Width").Nullable();
        // This is a plain key, not a References, so loading an array never loads or joins its
        // motherboard.
        Map(m => m.MotherboardI3D).Column("MotherboardI3D");
        Map(m => m.MemoryDevices).Column("MemoryDevices").Nullable();
        Map(m => m.Tag).Column("Tag");
    }
}
