using Bradefen.Data.Entities.Monitoring.Nable.Assets.DocumentationDesignSettings;
using Bradefen.Interfaces.DocuBoard.Documentation;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.DocumentationDesignSettings;

/// <summary>
/// A table style of the documentation pages.
/// Names: table chosen here after its neighbour DocumentationPages (update scripts 50312/50315); columns after the properties (chosen here).
/// </summary>
public class DocumentationPagesTableStyleMaps : ClassMap<DocumentationPagesTableStyle>
{
    public DocumentationPagesTableStyleMaps()
    {
        Table("DocumentationPagesTableStyles");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.TableStyleName).Column("TableStyleName");
        Map(m => m.TableBorderColor).Column("TableBorderColor");
        Map(m => m.TableBorderLineStyle).Column("TableBorderLineStyle").CustomType<DocumentationTableBorderLineStyle>();
        Map(m => m.TableHeaderMode).Column("TableHeaderMode");
        Map(m => m.TableHeaderBackgroundColor).Column("TableHeaderBackgroundColor");
        Map(m => m.TableHeaderBold).Column("TableHeaderBold");
        Map(m => m.ChangedBy).Column("ChangedBy");
        Map(m => m.ChangedAt).Column("ChangedAt");
    }
}
