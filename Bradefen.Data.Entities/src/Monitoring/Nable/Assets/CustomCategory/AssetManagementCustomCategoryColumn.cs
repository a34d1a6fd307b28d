/*
 * Custom column definition holding a name, the kind of object it applies to, its field type and a
 * default value kept as a string.
 */
using Bradefen.Interfaces.CustomCategory;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.CustomCategory;

public class AssetManagementCustomCategoryColumn : BaseEntity
{
    public virtual string Name { get; set; }
    public virtual AssetManagementCustomCategoryObjectKind ObjectKind { get; set; }
    public virtual AssetManagementCustomCategoryFieldType DataKind { get; set; }
    public virtual string DefaultValue { get; set; }
}
