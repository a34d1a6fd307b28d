/*
 * Mail body formats fixed at 0 plain, 1 RTF and 2 HTML; data contracts use member names.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Mail.Enums
{
    [DataContract]
    public enum BradefenMailBodyType
    {
        [EnumMember]
        Plain = 0,

        [EnumMember]
        RTF = 1,

        [EnumMember]
        HTML = 2
    }
}
