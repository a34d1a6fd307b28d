/*
 * Holds one user seen on a device: account names, email, SID, device value, whether the user is
 * logged on now and the last use time.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementDeviceUser : BaseEntity
{
    public string UserName { get; set; }

    public string FirstName { get; set; }

    public string LastName { get; set; }

    public string Email { get; set; }

    public string Sid { get; set; }

    public int DeviceI3D { get; set; }

    public bool CurrentlyLoggedOn { get; set; }

    /// <summary>
    /// Non-nullable, so an unset value reads as DateTime.MinValue.
    /// </summary>
    public DateTime LastUse { get; set; }
}
