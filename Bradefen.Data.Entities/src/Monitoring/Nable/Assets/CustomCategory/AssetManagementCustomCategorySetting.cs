/*
 * Named string setting attached to a custom column through ColumnI3D.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.CustomCategory;

public class AssetManagementCustomCategorySetting : BaseEntity
{
    public virtual int ColumnI3D { get; set; }
    public virtual string Value { get; set; }
    public virtual string Name { get; set; }
}
