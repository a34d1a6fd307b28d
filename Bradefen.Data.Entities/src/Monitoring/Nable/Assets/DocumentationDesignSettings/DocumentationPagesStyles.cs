/*
 * Named page style that points to a table style and a header style by key, with a default font, a
 * change stamp and an IsDefault flag that nothing here keeps unique.
 */
using System;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.DocumentationDesignSettings;

public class DocumentationPagesStyles : BaseEntity
{
    public virtual string Name { get; set; }
    public virtual int TableStyleI3D { get; set; }
    public virtual int HeaderStyleI3D { get; set; }
    public virtual string DefaultFont { get; set; }
    public virtual int ChangedBy { get; set; }
    public virtual DateTime ChangedAt { get; set; }
    public virtual bool IsDefault { get; set; }
}
