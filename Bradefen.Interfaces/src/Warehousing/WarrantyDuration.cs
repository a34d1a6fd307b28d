/*
 * Warranty duration units with Unknown at -1.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Warehousing
{
    [DataContract]
    public enum WarrantyDuration
    {
        /// <summary>
        /// Placed at -1 so Days keeps 0; a default value of this type therefore means Days, not
        /// Unknown.
        /// </summary>
        [EnumMember]
        Unknown = -1,
        [EnumMember]
        Days = 0,
        [EnumMember]
        Months = 1,
        [EnumMember]
        Years = 2
    }
}
