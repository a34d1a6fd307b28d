/*
 * Kinds of UI profile, with explicit values 1 to 3 and no member for 0.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.UI
{
    [DataContract]
    public enum UiProfileType
    {
        [EnumMember]
        BradefenNet = 1,
        [EnumMember]
        ServiceBoardMain = 2,
        [EnumMember]
        ServiceBoardTicket = 3
    }
}
