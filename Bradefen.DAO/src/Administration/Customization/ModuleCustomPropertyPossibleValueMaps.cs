using Bradefen.Data.Entities.Administration.Customization;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Administration.Customization;

/// <summary>
/// Table ModuleCustomPropertyPossibleValues as update script 11180 creates it (ModuleCustomPropertyI3D, Value, IsVisible);
/// the key column is written by the property's PossibleValues.
/// </summary>
public class ModuleCustomPropertyPossibleValueMaps : ClassMap<ModuleCustomPropertyPossibleValue>
{
    public ModuleCustomPropertyPossibleValueMaps()
    {
        Table("ModuleCustomPropertyPossibleValues");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Value).Length(int.MaxValue).Nullable();
        Map(m => m.IsVisible);
    }
}
