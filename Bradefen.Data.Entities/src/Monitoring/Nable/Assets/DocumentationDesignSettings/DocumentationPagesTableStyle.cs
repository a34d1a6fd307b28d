/*
 * Table formatting settings for documentation: style name, border color and line style, header
 * mode and header background color, a bold header flag and a change stamp. Colors and header mode
 * are free strings with no format check here.
 */
using Bradefen.Interfaces.DocuBoard.Documentation;
using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.DocumentationDesignSettings;

public class DocumentationPagesTableStyle : BaseEntity
{
    public virtual string TableStyleName { get; set; }
    public virtual string TableBorderColor { get; set; }
    public virtual DocumentationTableBorderLineStyle TableBorderLineStyle { get; set; }
    public virtual string TableHeaderMode { get; set; }
    public virtual string TableHeaderBackgroundColor { get; set; }
    public virtual bool TableHeaderBold { get; set; }
    public virtual int ChangedBy { get; set; }
    public virtual DateTime ChangedAt { get; set; }
}
