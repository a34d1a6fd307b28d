namespace Bradefen.Model.AssetManagement;

/// <summary>
/// Data model of the operating system of a device; the update scripts take its column names from it (nameof).
/// </summary>
public class AssetManagementOsModel
{
    public int DeviceI3D { get; set; }
    public string ReportedOS { get; set; }
}
