/*
 * Maps a documentation heading style onto table DocumentationPagesHeaderStyles, naming each column
 * after its property. No column is marked nullable or not null, so NHibernate's default applies
 * and null is allowed.
 */
using Bradefen.Data.Entities.Monitoring.Nable.Assets.DocumentationDesignSettings;
using Bradefen.Interfaces.DocuBoard.Documentation;
using FluentNHibernate.Mapping;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset.DocumentationDesignSettings;

/// <summary>
/// A heading style of the documentation pages.
/// Names: table chosen here after its neighbour DocumentationPages (update scripts 50312/50315); columns after the properties (chosen here).
/// </summary>
public class DocumentationPagesHeaderStyleMaps : ClassMap<DocumentationPagesHeaderStyle>
{
    public DocumentationPagesHeaderStyleMaps()
    {
        Table("DocumentationPagesHeaderStyles");
        Id(m => m.I3D).Column("I3D");
        Map(m => m.Font).Column("Font");
        Map(m => m.FontSize).Column("FontSize");
        Map(m => m.Underlined).Column("Underlined");
        Map(m => m.Bold).Column("Bold");
        Map(m => m.Kursiv).Column("Kursiv");
        // CustomType with the enum type stores the underline type as its numeric value rather than
        // its name.
        Map(m => m.UnderlineType).Column("UnderlineType").CustomType<DocumentationParagraphUnderlineType>();
        Map(m => m.ForeColor).Column("ForeColor");
        Map(m => m.ToUpper).Column("ToUpper");
        Map(m => m.HeaderStyleName).Column("HeaderStyleName");
        Map(m => m.BackColor).Column("BackColor");
        Map(m => m.HorizontalAlign).Column("HorizontalAlign");
        // ChangedBy and ChangedAt are ordinary columns; nothing in this mapping fills them on
        // save.
        Map(m => m.ChangedBy).Column("ChangedBy");
        Map(m => m.ChangedAt).Column("ChangedAt");
    }
}
