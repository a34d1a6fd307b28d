using Bradefen.Data.Entities.Warehousing;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Warehousing;

/// <summary>
/// An article unit on table ArtikelEinheit (I3D, Bezeichnung, Zeiteinheit, Status and FaktorZuSekunde as update script 11289's view
/// TimeArticleUnit reads them); the other columns carry the property names.
/// </summary>
public class ArticleUnitMaps : ClassMap<ArticleUnit>
{
    public ArticleUnitMaps()
    {
        Table("ArtikelEinheit");
        Id(u => u.I3D).Column("I3D");
        Map(u => u.ShortText).Nullable();
        Map(u => u.Name).Column("Bezeichnung").Nullable();
        Map(u => u.VPE);
        Map(u => u.Standard);
        Map(u => u.Status).Column("Status");
        Map(u => u.TimeUnit).Column("Zeiteinheit");
        Map(u => u.FactorToSeconds).Column("FaktorZuSekunde");
    }
}
