using Bradefen.Data.Entities.Warehousing;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Warehousing;

/// <summary>
/// Table Kostentraeger (I3D, Nummer, Beschreibung, as the update scripts' receipt views read them; Status chosen here
/// after the neighbouring tables).
/// </summary>
public class CostObjectMaps : ClassMap<CostObject>
{
    public CostObjectMaps()
    {
        Table("Kostentraeger");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.State).Column("Status");
        Map(m => m.Number).Column("Nummer").Length(50).Nullable();
        Map(m => m.Description).Column("Beschreibung").Length(255).Nullable();
    }
}
