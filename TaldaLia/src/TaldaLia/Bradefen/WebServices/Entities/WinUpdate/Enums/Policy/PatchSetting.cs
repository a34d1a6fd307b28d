using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy
{
    /// <summary>
    /// Zero is PolicyActive, so an unset setting leaves the policy in force.
    /// </summary>
    [DataContract]
    public enum PatchSetting
    {
        [EnumMember]
        PolicyActive = 0,
        [EnumMember]
        WindowsPatchingInactive = 1,
        [EnumMember]
        PolicyDisabled = 2,
        [EnumMember]
        DontInterceptNormalWindowUpdates = 3,
        // A template that leaves the decision to the next policy by priority (named by the policy lookup); value chosen here.
        [EnumMember]
        Inherit = 4
    }
}
