namespace Bradefen.Model.AssetManagement;

/// <summary>
/// Data model of a device of the asset management; the update scripts take its column names from it (nameof).
/// </summary>
public class AssetManagementDeviceModel
{
    public int I3D { get; set; }
    public int? KundenI3D { get; set; }
    public int? CustomerSiteI3D { get; set; }
    public string DeviceClass { get; set; }
    public string Manufacturer { get; set; }
    public string Model { get; set; }
    public string ShortName { get; set; }
}
