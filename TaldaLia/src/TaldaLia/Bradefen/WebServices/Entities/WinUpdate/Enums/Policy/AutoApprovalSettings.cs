/*
 * Data-contract enum of automatic approval choices: Allow 0, Manual 1, Ignore 2; Allow is the
 * default.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy
{
    [DataContract]
    public enum AutoApprovalSettings
    {
        [EnumMember]
        Allow = 0,
        [EnumMember]
        Manual = 1,
        [EnumMember]
        Ignore = 2
    }
}
