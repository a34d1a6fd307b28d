/*
 * Describes one Bitdefender install package of a company: its id, its name, its last change time
 * and download links per platform. Two groups of links are kept: the InstallLink members hold one
 * link per operating system, and the FullKit members hold one per operating system and
 * architecture.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DocuBoard.AntiVirus.Bitdefender
{
    [DataContract]
    public class BitdefenderInstallPackageDTO : BaseDTO
    {
        [DataMember]
        public int CompanyI3D { get; set; }

        [DataMember]
        public string PackageId { get; set; }

        [DataMember]
        public string PackageName { get; set; }

        [DataMember]
        public DateTime LastModified { get; set; }

        /// <summary>
        /// Each link is a plain string and can be null when no link is set for that platform.
        /// </summary>
        [DataMember]
        public string InstallLinkWindows { get; set; }

        [DataMember]
        public string InstallLinkMac { get; set; }

        [DataMember]
        public string InstallLinkMacArm { get; set; }

        [DataMember]
        public string InstallLinkLinux { get; set; }

        /// <summary>
        /// Windows and Linux split full kits by architecture, but Mac has only FullKitMac and
        /// FullKitMacArm64.
        /// </summary>
        [DataMember]
        public string FullKitWindowsX32 { get; set; }

        [DataMember]
        public string FullKitWindowsX64 { get; set; }

        [DataMember]
        public string FullKitWindowsArm64 { get; set; }

        [DataMember]
        public string FullKitLinuxX32 { get; set; }

        [DataMember]
        public string FullKitLinuxX64 { get; set; }

        [DataMember]
        public string FullKitLinuxArm64 { get; set; }

        [DataMember]
        public string FullKitMac { get; set; }

        [DataMember]
        public string FullKitMacArm64 { get; set; }
    }
}
