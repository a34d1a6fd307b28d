using Bradefen.Data.Entities.Administration.Customization;
using Bradefen.Interfaces;
using Bradefen.Interfaces.Administration.Customization;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Administration.Customization;

/// <summary>
/// Table ModuleCustomProperties (the update scripts' statement names); the columns carry the property names, as the
/// scripts' Sealable, SortOrder and ValueMask do. Its possible values hang on it by ModuleCustomPropertyI3D.
/// </summary>
public class ModuleCustomPropertyMaps : ClassMap<ModuleCustomProperty>
{
    public ModuleCustomPropertyMaps()
    {
        Table("ModuleCustomProperties");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.DataType).CustomType<CustomizationDataTypes>();
        Map(m => m.Name).Nullable();
        Map(m => m.ObjectKind).CustomType<BradefenObjectKindNumeric>();
        Map(m => m.ObjectI3D).Nullable();
        Map(m => m.Category).Nullable();
        Map(m => m.Sealable);
        Map(m => m.IsVisible);
        Map(m => m.ValueMask).Length(int.MaxValue).Nullable();
        Map(m => m.SortOrder).Nullable();
        HasMany(m => m.PossibleValues).KeyColumn("ModuleCustomPropertyI3D").Not.KeyNullable().Cascade.AllDeleteOrphan();
    }
}
