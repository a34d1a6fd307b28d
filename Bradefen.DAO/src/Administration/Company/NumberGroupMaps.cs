using Bradefen.Data.Entities.Administration.Company;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Administration.Company;

/// <summary>
/// A number group on table Nummernkreis, with the columns update script 11173 names (NummerArt, MandantI3D, Aktuell,
/// Beschreibung, Intervall, FilialI3D). No script names the columns of the range and the key, so they are not mapped.
/// </summary>
public class NumberGroupMaps : ClassMap<NumberGroup>
{
    public NumberGroupMaps()
    {
        Table("Nummernkreis");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.NumberKind).Column("NummerArt");
        Map(m => m.MandatorI3D).Column("MandantI3D");
        Map(m => m.Current).Column("Aktuell").Nullable();
        Map(m => m.Description).Column("Beschreibung").Nullable();
        Map(m => m.Interval).Column("Intervall").Nullable();
        Map(m => m.BranchI3D).Column("FilialI3D").Nullable();
    }
}
