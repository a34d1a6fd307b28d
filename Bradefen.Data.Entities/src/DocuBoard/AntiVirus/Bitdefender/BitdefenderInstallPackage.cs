using System;

namespace Bradefen.Data.Entities.DocuBoard.AntiVirus.Bitdefender
{
    /// <summary>
    /// Bitdefender install package
    /// </summary>
    public class BitdefenderInstallPackage : BaseEntity
    {
        /// <summary>
        /// Associated company
        /// </summary>
        public virtual int CompanyI3D { get; set; }
        /// <summary>
        /// Package id of package
        /// </summary>
        public virtual string PackageId { get; set; }
        /// <summary>
        /// Name of package
        /// </summary>
        public virtual string PackageName { get; set; }
        /// <summary>
        /// Last modification date of package
        /// </summary>
        public virtual DateTime LastModified { get; set; }
        /// <summary>
        /// Install link for Windows
        /// </summary>
        public virtual string InstallLinkWindows { get; set; }
        /// <summary>
        /// Install link for Mac
        /// </summary>
        public virtual string InstallLinkMac { get; set; }
        /// <summary>
        /// Install link for Mac ARM
        /// </summary>
        public virtual string InstallLinkMacArm { get; set; }
        /// <summary>
        /// Install link for Linux
        /// </summary>
        public virtual string InstallLinkLinux { get; set; }
        /// <summary>
        /// Install command for Windows
        /// </summary>
        public virtual string FullKitWindowsX32 { get; set; }
        /// <summary>
        /// Install command for Windows
        /// </summary>
        public virtual string FullKitWindowsX64 { get; set; }
        /// <summary>
        /// Install command for Windows Arm64
        /// </summary>
        public virtual string FullKitWindowsArm64 { get; set; }
        /// <summary>
        /// Install command for Linux
        /// </summary>
        public virtual string FullKitLinuxX32 { get; set; }
        /// <summary>
        /// Install command for Linux
        /// </summary>
        public virtual string FullKitLinuxX64 { get; set; }
        /// <summary>
        /// Install command for Linux
        /// </summary>
        public virtual string FullKitLinuxArm64 { get; set; }
        /// <summary>
        /// Install command for Mac/macOS
        /// </summary>
        public virtual string FullKitMac { get; set; }
        /// <summary>
        /// Install command for macOS (M1)
        /// </summary>
        public virtual string FullKitMacArm64 { get; set; }
    }
}
