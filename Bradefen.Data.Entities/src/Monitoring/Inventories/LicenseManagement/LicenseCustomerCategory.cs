/*
 * License category row holding a name, raw image bytes and an active flag.
 */
namespace Bradefen.Data.Entities.Monitoring.Inventories.LicenseManagement;

public class LicenseCustomerCategory : BaseEntity
{
    #region Properties

    public string Name { get; set; }

    public byte[] Image { get; set; }

    public bool IsActive { get; set; }

    #endregion
}
