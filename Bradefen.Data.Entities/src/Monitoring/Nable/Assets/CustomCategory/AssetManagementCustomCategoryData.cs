/*
 * One custom value for an object, identified by integer id and SID string, in the column given by
 * ColumnI3D.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.CustomCategory;

public class AssetManagementCustomCategoryData : BaseEntity
{
    public virtual int ObjectI3D { get; set; }
    public virtual string ObjectSid { get; set; }
    public virtual int ColumnI3D { get; set; }
    public virtual string Value { get; set; }
}
