/*
 * Maps imported device click-counter readings to the DeviceClickCounterImported table with
 * FluentNHibernate, so NHibernate can load and save them. The column names, string lengths and
 * nullability set here must stay in step with the database table.
 */
using Bradefen.Data.Entities.ClickCounter;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.ClickCounter;

public class DeviceClickCounterImportedMaps : ClassMap<DeviceClickCounterImported>
{
    public DeviceClickCounterImportedMaps()
    {
        Table("DeviceClickCounterImported");

        // I3D is the key; no generator is named, so FluentNHibernate's default applies.
        Id(a => a.I3D);

        Map(a => a.CounterValue).Column("CounterValue").Not.Nullable();
        Map(a => a.CounterType).Column("CounterType").Length(32).Not.Nullable();
        Map(a => a.CustomerI3D).Column("CustomerI3D").Not.Nullable();
        Map(a => a.AddressI3D).Column("AddressI3D").Nullable();
        Map(a => a.DeviceName).Column("DeviceName").Length(64).Not.Nullable();
        Map(a => a.Manufacturer).Column("Manufacturer").Length(64).Nullable();
        Map(a => a.Barcode).Column("Barcode").Length(32).Nullable();
        // ScanDate sets no nullability, so it is left to the default.
        Map(a => a.ScanDate).Column("ScanDate");
        Map(a => a.CreatedByI3D).Column("CreatedByI3D").Not.Nullable();
        Map(a => a.CreatedDate).Column("CreatedDate").Not.Nullable();
        Map(a => a.IsMatched).Column("IsMatched").Not.Nullable();
        Map(a => a.SNMPDetailI3D).Column("SNMPDetailI3D").Not.Nullable();
    }
}
