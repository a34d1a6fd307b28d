/*
 * Data-contract enum of ordinal positions in a month with values 0, 1, 3, 4, 5; no member is 2.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy
{
    [DataContract]
    public enum MonthlyTimePlanSettings
    {
        [EnumMember] First = 0,
        [EnumMember] Second = 1,
        [EnumMember] Third = 3,
        [EnumMember] Fourth = 4,
        [EnumMember] Last = 5
    }
}
