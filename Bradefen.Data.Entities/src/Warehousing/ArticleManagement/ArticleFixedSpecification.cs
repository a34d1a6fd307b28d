/*
 * Describes a fixed specification by designation, value, unit and ArticleSpecificationType; its
 * nullable State can be true, false or unset.
 */
using System;
using Bradefen.Interfaces.Warehousing.ArticleManagement;

namespace Bradefen.Data.Entities.Warehousing.ArticleManagement;

public class ArticleFixedSpecification : BaseEntity
{
    public virtual string? Designation { get; set; }
    public virtual string? Value { get; set; }
    public virtual string? Unit { get; set; }
    public virtual ArticleSpecificationType Type { get; set; }
    public virtual bool? State { get; set; }
}
