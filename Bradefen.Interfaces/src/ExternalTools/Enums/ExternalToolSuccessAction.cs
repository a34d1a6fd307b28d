/*
 * Action after an external tool succeeds; None is 0, the default. Descriptions hold German display
 * text.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.ExternalTools.Enums
{
    [DataContract]
    public enum ExternalToolSuccessAction
    {
        [EnumMember, Description("Keine Aktion")]
        None,
        [EnumMember, Description("Beleg als E-Mail senden")]
        CustomerReceiptsSendReciptAsMail
    }
}
