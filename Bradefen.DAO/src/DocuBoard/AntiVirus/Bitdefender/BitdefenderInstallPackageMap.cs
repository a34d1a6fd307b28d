/*
 * Maps the BitdefenderInstallPackage entity to the BitdefenderInstallPackages table through the
 * fluent Table and Map calls inherited via BaseMaps.
 */
using Bradefen.Data.Entities.DocuBoard.AntiVirus.Bitdefender;

namespace Bradefen.DAO.Mappings.DocuBoard.AntiVirus.Bitdefender;

public class BitdefenderInstallPackageMap : BaseMaps<BitdefenderInstallPackage>
{
    public BitdefenderInstallPackageMap()
    {
        Table("BitdefenderInstallPackages");
        // The company reference, package identifier, name and modification time are declared
        // non-nullable, so each stored package carries all four.
        Map(m => m.CompanyI3D).Not.Nullable();
        Map(m => m.PackageId).Not.Nullable();
        Map(m => m.PackageName).Not.Nullable();
        Map(m => m.LastModified).Not.Nullable();
        // Every install link and full-kit column is nullable, so a package row may hold links for
        // any subset of platforms and architectures.
        Map(m => m.InstallLinkWindows).Nullable();
        Map(m => m.InstallLinkMac).Nullable();
        Map(m => m.InstallLinkMacArm).Nullable();
        Map(m => m.InstallLinkLinux).Nullable();
        Map(m => m.FullKitWindowsX32).Nullable();
        Map(m => m.FullKitWindowsX64).Nullable();
        Map(m => m.FullKitWindowsArm64).Nullable();
        Map(m => m.FullKitLinuxX32).Nullable();
        Map(m => m.FullKitLinuxX64).Nullable();
        Map(m => m.FullKitLinuxArm64).Nullable();
        Map(m => m.FullKitMac).Nullable();
        Map(m => m.FullKitMacArm64).Nullable();
    }
}
