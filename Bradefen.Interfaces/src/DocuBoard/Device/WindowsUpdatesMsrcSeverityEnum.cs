/*
 * Holds an update's MSRC severity, each member with a German description. Values rise with
 * severity from Other 0 to Critical 4, so a check such as value >= Important selects only
 * Important and Critical.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.DocuBoard.Device
{
    [DataContract]
    public enum WindowsUpdatesMsrcSeverityEnum
    {
        [EnumMember]
        [System.ComponentModel.Description("Andere")]
        Other = 0,

        [EnumMember]
        [System.ComponentModel.Description("Niedrig")]
        Low = 1,

        [EnumMember]
        [System.ComponentModel.Description("Mäßige")]
        Moderate = 2,

        [EnumMember]
        [System.ComponentModel.Description("Wichtig")]
        Important = 3,

        [EnumMember]
        [System.ComponentModel.Description("Kritisch")]
        Critical = 4
    }
}
