/*
 * Data-contract enum of whether installing never, always or possibly needs a reboot, values 0 to
 * 2.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Update
{
    [DataContract]
    public enum InstallationRebootBehavior
    {
        [EnumMember] NeverReboots = 0,
        [EnumMember] AlwaysRequiresReboot = 1,
        [EnumMember] CanRequestReboot = 2
    }
}
