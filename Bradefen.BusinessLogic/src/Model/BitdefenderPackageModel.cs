using System;

namespace Bradefen.Model;

/// <summary>
/// Data model of a Bitdefender install package of a company (table BitdefenderInstallPackages); the update scripts take its column names from it (nameof).
/// </summary>
public class BitdefenderPackageModel
{
    public int CompanyI3D { get; set; }
    public string PackageId { get; set; }
    public string PackageName { get; set; }
    public DateTime LastModified { get; set; }
    public string InstallLinkWindows { get; set; }
    public string InstallLinkMac { get; set; }
    public string InstallLinkMacArm { get; set; }
    public string InstallLinkLinux { get; set; }
    public string FullKitWindowsX32 { get; set; }
    public string FullKitWindowsX64 { get; set; }
    public string FullKitWindowsArm64 { get; set; }
    public string FullKitLinuxX32 { get; set; }
    public string FullKitLinuxX64 { get; set; }
    public string FullKitLinuxArm64 { get; set; }
    public string FullKitMac { get; set; }
    public string FullKitMacArm64 { get; set; }
}
