/*
 * Stores one fixed specification value for one article, joined by ArticleI3D and
 * ArticleFixedSpecificationI3D, plus optional file size and medium details.
 */
namespace Bradefen.Data.Entities.Warehousing.ArticleManagement;

public class ArticleFixedSpecificationValue : BaseEntity
{
    public virtual int ArticleI3D { get; set; }
    public virtual int ArticleFixedSpecificationI3D { get; set; }
    public virtual string? Value { get; set; }
    public virtual bool? State { get; set; }
    public virtual string? FileSize { get; set; }
    public virtual string? MediumKind { get; set; }
    public virtual string? MediumCase { get; set; }
    /// <summary>
    /// MediumCount is nullable, so zero and "not given" stay distinct.
    /// </summary>
    public virtual int? MediumCount { get; set; }
    public virtual string? MediumBooklet { get; set; }
    public virtual string? MediumCover { get; set; }
}
