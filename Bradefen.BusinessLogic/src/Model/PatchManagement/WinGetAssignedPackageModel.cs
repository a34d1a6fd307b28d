namespace Bradefen.Model.PatchManagement;

/// <summary>
/// Data model of a WinGet package version assigned to a job; the update scripts take its column names from it (nameof).
/// </summary>
public class WinGetAssignedPackageModel
{
    public int JobI3D { get; set; }
    public int PackageI3D { get; set; }
    public int VersionI3D { get; set; }
    public int Status { get; set; }
}
