namespace Bradefen.Model.PatchManagement;

/// <summary>
/// Data model of a version of a WinGet package; the update scripts take its column names from it (nameof).
/// </summary>
public class WinGetPackageVersionModel
{
    public int PackageI3D { get; set; }
    public string Version { get; set; }
}
