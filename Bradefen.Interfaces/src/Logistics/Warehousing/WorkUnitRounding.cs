/*
 * Rounding modes for work units with fixed values 0 to 3; Business is the default 0, and data
 * contracts use member names.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Logistics.Warehousing
{
    [DataContract]
    public enum WorkUnitRounding
    {
        [EnumMember]
        Business = 0,
        [EnumMember]
        RoundUp = 1,
        [EnumMember]
        RoundDown = 2,
        [EnumMember]
        AskForRounding = 3
    }
}
