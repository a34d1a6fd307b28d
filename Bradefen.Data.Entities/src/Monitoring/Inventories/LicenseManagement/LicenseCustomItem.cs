/*
 * License item row linked by integer ids to a category, a customer and an optional editor, with an
 * active flag.
 */
namespace Bradefen.Data.Entities.Monitoring.Inventories.LicenseManagement;

public class LicenseCustomItem : BaseEntity
{
    #region Properties

    public string Name { get; set; }
    public int LicenseCustomCategoryI3D { get; set; }

    public bool IsActive { get; set; }

    public int CustomerI3D { get; set; }

    public int? EditorI3D { get; set; }

    #endregion
}
