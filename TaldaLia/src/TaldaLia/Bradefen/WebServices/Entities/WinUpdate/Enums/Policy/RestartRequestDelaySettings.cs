/*
 * Data-contract enum of restart-request delays; values are indexes 0 to 4, not minutes, so Hour1
 * is 2, not 60.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy
{
    [DataContract]
    public enum RestartRequestDelaySettings
    {
        [EnumMember]
        Minutes15 = 0,
        [EnumMember]
        Minutes30 = 1,
        [EnumMember]
        Hour1 = 2,
        [EnumMember]
        Hour2 = 3,
        [EnumMember]
        Hour4 = 4
    }
}
