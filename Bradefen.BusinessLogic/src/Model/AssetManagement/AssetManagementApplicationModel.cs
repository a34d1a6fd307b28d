namespace Bradefen.Model.AssetManagement;

/// <summary>
/// Data model of an application installed on a device; the update scripts take its column names from it (nameof).
/// </summary>
public class AssetManagementApplicationModel
{
    public int DeviceI3D { get; set; }
    public string DisplayName { get; set; }
}
