using Bradefen.Data.Entities.CustomerArea;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.CustomerArea;

/// <summary>
/// Table Anrede (I3D, Anrede, Briefanrede), as the update scripts' account views read it.
/// </summary>
public class ContactSalutationMaps : ClassMap<ContactSalutation>
{
    public ContactSalutationMaps()
    {
        Table("Anrede");
        Id(s => s.I3D).Column("I3D");
        Map(s => s.Title).Column("Anrede").Length(50).Nullable();
        Map(s => s.Salutation).Column("Briefanrede").Length(255).Nullable();
    }
}
