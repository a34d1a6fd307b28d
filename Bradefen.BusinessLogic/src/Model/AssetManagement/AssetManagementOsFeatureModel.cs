namespace Bradefen.Model.AssetManagement;

/// <summary>
/// Data model of an operating system feature of a device; the update scripts take its column names from it (nameof).
/// </summary>
public class AssetManagementOsFeatureModel
{
    public int DeviceI3D { get; set; }
    public string Name { get; set; }
}
