/*
 * Base for report-engine entities, adding an optional parent id.
 */
namespace Bradefen.Data.Entities.ReportEngine.Base;

public class ReportBase : BaseEntity
{
    public virtual int? ParentI3D { get; set; }
}
