/*
 * Data-contract enum of seven reboot behaviours, numbered 0 (Never, the default) to 6
 * (RestartAfterInstallation); values are fixed, so reordering leaves them unchanged.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy
{
    [DataContract]
    public enum RebootSettings
    {
        [EnumMember]
        Never = 0,
        [EnumMember]
        Request = 1,
        [EnumMember]
        AfterIfNeeded = 2,
        [EnumMember]
        ShutdownAfterIfNeeded = 3,
        [EnumMember]
        Always = 4,
        [EnumMember]
        ShutdownAlways = 5,
        [EnumMember]
        RestartAfterInstallation = 6
    }
}
