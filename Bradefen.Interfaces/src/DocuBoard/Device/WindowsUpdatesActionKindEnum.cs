/*
 * Gives the action taken on a Windows update; its three members match the names, values and
 * descriptions 0 to 2 in WindowsUpdateSpecialProductSettingsEnum.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.Device
{
    [DataContract]
    public enum WindowsUpdatesActionKindEnum
    {
        [EnumMember]
        [System.ComponentModel.Description("Manuell")]
        Manually = 0,

        [EnumMember]
        [System.ComponentModel.Description("Ignorien")]
        Ignore = 1,

        [EnumMember]
        [System.ComponentModel.Description("Zulassen")]
        Allow = 2
    }
}
