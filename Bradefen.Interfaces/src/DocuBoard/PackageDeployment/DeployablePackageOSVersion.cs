/*
 * Flags the Windows client and server versions a deployable package supports. Each member is a
 * distinct power of two, so versions combine with bitwise OR; for example Windows10 | Server2019
 * is 1 | 32 = 33, and HasFlag(Server2019) on that value is true. No member is 0, so an empty set
 * has no name and formats as 0.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.PackageDeployment
{
    [DataContract]
    [System.Flags]
    public enum DeployablePackageOSVersion
    {
        [EnumMember]
        [System.ComponentModel.Description("Windows 10")] Windows10 = 1,

        [EnumMember]
        [System.ComponentModel.Description("Windows 8.1")] Windows81 = 2,

        [EnumMember]
        [System.ComponentModel.Description("Windows 8")] Windows8 = 4,

        [EnumMember]
        [System.ComponentModel.Description("Windows 7")] Windows7 = 8,

        [EnumMember]
        [System.ComponentModel.Description("Windows Vista")] WindowsVista = 16,

        [EnumMember]
        [System.ComponentModel.Description("Server 2019")] Server2019 = 32,

        [EnumMember]
        [System.ComponentModel.Description("Server 2016")] Server2016 = 64,

        [EnumMember]
        [System.ComponentModel.Description("Server 2012 R2")] Server2012R2 = 128,

        [EnumMember]
        [System.ComponentModel.Description("Server 2012")] Server2012 = 256,

        [EnumMember]
        [System.ComponentModel.Description("Server 2008 R2")] Server2008R2 = 512,

        /// <summary>
        /// Server2008 is 1024, the highest bit; all eleven members together make 2047.
        /// </summary>
        [EnumMember]
        [System.ComponentModel.Description("Server 2008")] Server2008 = 1024
    }
}
