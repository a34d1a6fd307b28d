/*
 * Lists billing interval units with German plural display texts; DataContract and EnumMember
 * serialize them by name.
 */
using System.Runtime.Serialization;
using System.ComponentModel;
namespace Bradefen.Interfaces.Sales.BillingCenter.Contracts
{
    [DataContract]
    public enum BillingIntervalKinds
    {
        [EnumMember]
        [Description("Tag(e)")]
        Daily,
        [EnumMember]
        [Description("Monat(e)")]
        Monthly,
        [EnumMember]
        [Description("Jahr(e)")]
        Yearly,
        /// <summary>
        /// Quarterly follows Yearly, so the underlying values are 0 to 3 in declaration order, not
        /// ordered by length.
        /// </summary>
        [EnumMember]
        [Description("Quartal(e)")]
        Quarterly,
    }
}
