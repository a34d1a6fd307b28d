/*
 * Data-contract enum: credit limit computed on net (zero) or gross amounts.
 */
using System.Runtime.Serialization;
namespace Bradefen.Interfaces.Sales.Receipts
{
    [DataContract]
    public enum CreditLimitCalculationKind
    {
        [EnumMember]
        Net,
        [EnumMember]
        Gross
    }
}
