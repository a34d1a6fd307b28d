namespace Bradefen.Model.PatchManagement;

/// <summary>
/// Data model of a WinGet package; the update scripts take its column names from it (nameof).
/// </summary>
public class WinGetPackageModel
{
    public string PackageID { get; set; }
    public string PackageName { get; set; }
    public string Publisher { get; set; }
    public string Author { get; set; }
    public string Description { get; set; }
}
