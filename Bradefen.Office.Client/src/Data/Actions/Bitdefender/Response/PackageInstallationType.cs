/*
 * Names Bitdefender installation package kinds as byte values 1 to 12; 0 has no name, so a default
 * value matches no member.
 */
namespace Bradefen.Office.Client.Data.Actions.Bitdefender.Response;

public enum PackageInstallationType : byte
{
    InstallLinkWindows = 1,
    InstallLinkMac,
    InstallLinkMacArm,
    InstallLinkLinux,
    FullKitWindowsX32,
    FullKitWindowsX64,
    FullKitWindowsArm64,
    FullKitLinuxX32,
    FullKitLinuxX64,
    FullKitLinuxArm64,
    FullKitMac,
    FullKitMacArm64
}
