/*
 * Sets how Windows updates for special products are handled: manually, ignored, allowed or no
 * action, each with a German description.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.Device
{
    [DataContract]
    public enum WindowsUpdateSpecialProductSettingsEnum
    {
        [EnumMember]
        [System.ComponentModel.Description("Manuell")]
        Manually = 0,

        [EnumMember]
        [System.ComponentModel.Description("Ignorien")]
        Ignore = 1,

        [EnumMember]
        [System.ComponentModel.Description("Zulassen")]
        Allow = 2,

        /// <summary>
        /// NoAction is 3, the one value that WindowsUpdatesActionKindEnum does not have.
        /// </summary>
        [EnumMember]
        [System.ComponentModel.Description("Keine Aktion")]
        NoAction = 3
    }
}
