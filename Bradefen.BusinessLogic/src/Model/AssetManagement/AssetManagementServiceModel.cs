namespace Bradefen.Model.AssetManagement;

/// <summary>
/// Data model of a service on a device; the update scripts take its column names from it (nameof).
/// </summary>
public class AssetManagementServiceModel
{
    public int DeviceI3D { get; set; }
    public string ServiceName { get; set; }
    public string Caption { get; set; }
}
