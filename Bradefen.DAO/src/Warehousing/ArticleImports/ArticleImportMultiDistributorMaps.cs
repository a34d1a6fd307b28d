/*
 * Maps the ArticleImportMultiDistributor entity to the dbo.ArticleImportMultiDistributor table
 * through FluentNHibernate, binding each property to a column of the same name.
 */
using FluentNHibernate.Mapping;
using Bradefen.Data.Entities.Warehousing.ArticleImports;

namespace Bradefen.DAO.Mappings.Warehousing.ArticleImports;

public class ArticleImportMultiDistributorMaps : ClassMap<ArticleImportMultiDistributor>
{
    public ArticleImportMultiDistributorMaps()
    {
        Schema("dbo");
        Table("ArticleImportMultiDistributor");
        // I3D is the entity's identity column.
        Id(f => f.I3D).Column("I3D");
        Map(f => f.ArticleImportI3D).Column("ArticleImportI3D");
        // Declared column length is 100 characters.
        Map(f => f.DistributorName).Column("DistributorName").Length(100);
        Map(f => f.BradefenDistributorI3D).Column("BradefenDistributorI3D");
    }
}
