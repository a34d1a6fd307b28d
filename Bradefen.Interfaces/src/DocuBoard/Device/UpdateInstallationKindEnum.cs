using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.Device
{
    /// <summary>
    /// ManualInstallation is 0 and the default.
    /// </summary>
    [DataContract]
    public enum UpdateInstallationKindEnum
    {
        [EnumMember] ManualInstallation = 0,
        [EnumMember] TimedInstallation = 1,
        // Updates approved for installation at once (named by the policy conversion); value chosen here.
        [EnumMember] ImmediateUpdateApproval = 2
    }
}
