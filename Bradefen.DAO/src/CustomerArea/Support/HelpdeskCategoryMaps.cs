using Bradefen.Data.Entities.CustomerArea.Support;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.CustomerArea.Support;

/// <summary>
/// A ticket category on table hlpdsk_kategorien, with its parent (ParentI3D) and sub-categories; no SQL names its
/// columns, so they carry the property names. The skill assignments have no mapping and stay unmapped.
/// </summary>
public class HelpdeskCategoryMaps : ClassMap<HelpdeskCategory>
{
    public HelpdeskCategoryMaps()
    {
        Table("hlpdsk_kategorien");
        Id(c => c.I3D).Column("I3D");
        Map(c => c.State);
        Map(c => c.Number).Nullable();
        Map(c => c.Name).Nullable();
        Map(c => c.Description).Length(int.MaxValue).Nullable();
        Map(c => c.IsPrivate).Nullable();
        Map(c => c.IsDeactivated).Nullable();
        References(c => c.Parent).Column("ParentI3D").NotFound.Ignore().Nullable().LazyLoad();
        HasMany(c => c.SubCategories).KeyColumn("ParentI3D").Inverse().Cascade.None().LazyLoad();
    }
}
