/*
 * Layout value, kept as a string, for one object kind of the custom categories.
 */
using Bradefen.Interfaces.CustomCategory;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.CustomCategory;

public class AssetManagementCustomCategoryLayout : BaseEntity
{
    public virtual AssetManagementCustomCategoryObjectKind ObjectKind { get; set; }
    public virtual string Value { get; set; }
}
