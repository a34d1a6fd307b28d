using Bradefen.Data.Entities.Monitoring.Nable.Assets.DocumentationDesignSettings;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.DocumentationDesignSettings;

/// <summary>
/// A style of the documentation pages (a table and a heading style with the default font).
/// Names: table chosen here after its neighbour DocumentationPages (update scripts 50312/50315); columns after the properties (chosen here).
/// </summary>
public class DocumentationPagesStylesMaps : ClassMap<DocumentationPagesStyles>
{
    public DocumentationPagesStylesMaps()
    {
        Table("DocumentationPagesStyles");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Name).Column("Name");
        Map(m => m.TableStyleI3D).Column("TableStyleI3D");
        Map(m => m.HeaderStyleI3D).Column("HeaderStyleI3D");
        Map(m => m.DefaultFont).Column("DefaultFont");
        Map(m => m.ChangedBy).Column("ChangedBy");
        Map(m => m.ChangedAt).Column("ChangedAt");
        Map(m => m.IsDefault).Column("IsDefault");
    }
}
