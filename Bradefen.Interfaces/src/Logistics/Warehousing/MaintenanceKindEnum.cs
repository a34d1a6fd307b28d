/*
 * Says whether a maintenance amount is a percentage or a currency value; Percent is 0.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Logistics.Warehousing
{
    [DataContract]
    public enum MaintenanceKindEnum
    {
        [EnumMember]
        Percent,
        [EnumMember]
        Currency
    }
}
