/*
 * Data-contract enum of update severities from Other 0 to Critical 4, each with a German
 * Description label; values 1 to 4 rise from Low to Critical.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Update
{
    [DataContract]
    public enum WindowsUpdateSeverity
    {
        [EnumMember]
        [Description("Andere")]
        Other = 0,
        [EnumMember]
        [Description("Niedrig")]
        Low = 1,
        [EnumMember]
        [Description("Mäßige")]
        Moderate = 2,
        [EnumMember]
        [Description("Wichtig")]
        Important = 3,
        [EnumMember]
        [Description("Kritisch")]
        Critical = 4
    }
}
