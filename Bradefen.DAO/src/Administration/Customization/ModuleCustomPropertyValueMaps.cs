using Bradefen.Data.Entities.Administration.Customization;
using Bradefen.Interfaces;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Administration.Customization;

/// <summary>
/// Table ModuleCustomPropertyValues (the update scripts add ValueBytes, ValueEncryptedBytes, ValueEncryptedString and
/// Sealed, and make ValueDecimal a float); the other columns carry the property names.
/// </summary>
public class ModuleCustomPropertyValueMaps : ClassMap<ModuleCustomPropertyValue>
{
    public ModuleCustomPropertyValueMaps()
    {
        Table("ModuleCustomPropertyValues");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.ModuleCustomPropertyI3D);
        Map(m => m.ObjectI3D);
        Map(m => m.ObjectKind).CustomType<BradefenObjectKindNumeric>();
        Map(m => m.Sealed);
        Map(m => m.ValueEncryptedString).Length(int.MaxValue).Nullable();
        Map(m => m.ValueBoolean).Nullable();
        Map(m => m.ValueBytes).Length(int.MaxValue).Nullable();
        Map(m => m.ValueEncryptedBytes).Length(int.MaxValue).Nullable();
        Map(m => m.ValueImage).Length(int.MaxValue).Nullable();
        Map(m => m.ValueDecimal).Nullable();
        Map(m => m.ValueInteger).Nullable();
        Map(m => m.ValueDateTime).Nullable();
        Map(m => m.ValueString).Nullable();
        Map(m => m.ValueText).Length(int.MaxValue).Nullable();
    }
}
