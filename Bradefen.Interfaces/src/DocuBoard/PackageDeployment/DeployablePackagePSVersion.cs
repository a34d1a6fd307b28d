/*
 * Flags the PowerShell versions a deployable package supports; members are powers of two from 1 to
 * 16, so they combine with bitwise OR and all five together make 31.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.PackageDeployment
{
    [DataContract]
    [System.Flags]
    public enum DeployablePackagePSVersion
    {
        [EnumMember]
        [System.ComponentModel.Description("Version1 1.0")] Version1 = 1,

        [EnumMember]
        [System.ComponentModel.Description("Version1 2.0")] Version2 = 2,

        [EnumMember]
        [System.ComponentModel.Description("Version1 3.0")] Version3 = 4,

        [EnumMember]
        [System.ComponentModel.Description("Version1 4.0")] Version4 = 8,

        [EnumMember]
        [System.ComponentModel.Description("Version1 5.0")] Version5 = 16
    }
}
