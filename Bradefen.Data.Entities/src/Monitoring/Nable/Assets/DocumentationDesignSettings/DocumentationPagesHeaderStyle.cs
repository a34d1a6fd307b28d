/*
 * Formatting settings for a documentation header style: font name and size, bold, italic and
 * underline flags, underline type, fore and back colors, upper-casing, alignment, and who changed
 * it and when. Nothing here validates values, so a FontSize of zero or any color int is stored as
 * given.
 */
using Bradefen.Interfaces.DocuBoard.Documentation;
using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.DocumentationDesignSettings;

public class DocumentationPagesHeaderStyle : BaseEntity
{
    public virtual string Font { get; set; }
    public virtual int FontSize { get; set; }
    public virtual bool Underlined { get; set; }
    public virtual bool Bold { get; set; }
    public virtual bool Kursiv { get; set; }
    public virtual DocumentationParagraphUnderlineType UnderlineType { get; set; }
    /// <summary>
    /// Colors are held as int values here, while the table style keeps its colors as strings.
    /// </summary>
    public virtual int ForeColor { get; set; }
    public virtual bool ToUpper { get; set; }
    public virtual string HeaderStyleName { get; set; }
    public virtual int BackColor { get; set; }
    public virtual string HorizontalAlign { get; set; }
    public virtual int ChangedBy { get; set; }
    public virtual DateTime ChangedAt { get; set; }
}
