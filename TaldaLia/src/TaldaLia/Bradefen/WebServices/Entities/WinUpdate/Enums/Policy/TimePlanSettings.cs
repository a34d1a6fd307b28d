/*
 * Data-contract enum of schedule periods: Daily 0, Weekly 1, Monthly 2; Daily is the default.
 */
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.WinUpdate.Enums.Policy
{
    [DataContract]
    public enum TimePlanSettings
    {
        [EnumMember]
        Daily = 0,
        [EnumMember]
        Weekly = 1,
        [EnumMember]
        Monthly = 2
    }
}
