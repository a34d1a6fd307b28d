using Bradefen.Data.Entities.Logos;
using Bradefen.Interfaces;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Logos;

/// <summary>
/// The logos of objects (mandators, customers, ...). No SQL of the first commit names their table: table Logos and the
/// property names as columns are chosen here.
/// </summary>
public class LogoMaps : ClassMap<Logo>
{
    public LogoMaps()
    {
        Table("Logos");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.ObjectI3D);
        Map(m => m.ObjectKind).CustomType<BradefenObjectKindNumeric>();
        Map(m => m.Data).Length(int.MaxValue).Nullable();
        Map(m => m.IsDefault);
    }
}
