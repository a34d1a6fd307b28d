using Bradefen.Data.Entities.CustomerArea.Support;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.CustomerArea.Support;

/// <summary>
/// A ticket solution on table hlpdsk_loesungen (the name the tickets' hlpdsk_loesungI3D and the connection manager's table
/// list give); the category columns follow the tickets' HauptkategorieI3D/Unterkategorie1I3D/Unterkategorie2I3D, the other
/// columns carry the property names.
/// </summary>
public class HelpdeskSolutionMaps : ClassMap<HelpdeskSolution>
{
    public HelpdeskSolutionMaps()
    {
        Table("hlpdsk_loesungen");
        Id(s => s.I3D).Column("I3D");
        Map(s => s.Number);
        Map(s => s.Caption).Nullable();
        Map(s => s.Solution).Length(int.MaxValue).Nullable();
        Map(s => s.SolutionRichtext).Length(int.MaxValue).Nullable();
        References(s => s.MainCategory).Column("HauptkategorieI3D").NotFound.Ignore().Nullable().LazyLoad();
        References(s => s.SubCategory1).Column("Unterkategorie1I3D").NotFound.Ignore().Nullable().LazyLoad();
        References(s => s.SubCategory2).Column("Unterkategorie2I3D").NotFound.Ignore().Nullable().LazyLoad();
        Map(s => s.ForAll);
        References(s => s.ChangedFrom).Column("ChangedFromI3D").NotFound.Ignore().Nullable().LazyLoad();
        Map(s => s.CreatedDate);
        References(s => s.CreatedFrom).Column("CreatedFromI3D").NotFound.Ignore().Nullable().LazyLoad();
        Map(s => s.State);
    }
}
