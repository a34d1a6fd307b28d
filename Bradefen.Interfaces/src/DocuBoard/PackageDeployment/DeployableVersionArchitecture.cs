/*
 * Gives a deployable version's architecture. Is32And64Bit is its own value, 2, not a combination
 * of 0 and 1, since the enum is not a flag set.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.PackageDeployment
{
    [DataContract]
    public enum DeployableVersionArchitecture
    {
        [EnumMember]
        [System.ComponentModel.Description("32Bit")] Is32Bit = 0,

        [EnumMember]
        [System.ComponentModel.Description("64Bit")] Is64Bit = 1,

        [EnumMember]
        [System.ComponentModel.Description("32/64Bit")] Is32And64Bit = 2
    }
}
