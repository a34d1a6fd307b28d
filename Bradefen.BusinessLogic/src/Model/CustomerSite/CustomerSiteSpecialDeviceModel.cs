namespace Bradefen.Model.CustomerSite;

/// <summary>
/// Data model of a device with a special role at a customer site; the update scripts take its column names from it (nameof).
/// </summary>
public class CustomerSiteSpecialDeviceModel
{
    public int DeviceI3D { get; set; }
    public int Role { get; set; }
}
