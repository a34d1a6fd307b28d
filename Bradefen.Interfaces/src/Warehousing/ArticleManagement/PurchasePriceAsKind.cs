/*
 * Ways a purchase price can be taken: mixed, last or fixed, with explicit values.
 */
using System.Runtime.Serialization;

namespace Bradefen.Interfaces.Warehousing.ArticleManagement
{
    [DataContract]
    public enum PurchasePriceAsKind
    {
        /// <summary>
        /// Value 0, so an unset value of this type means MixedPurchasePrice.
        /// </summary>
        [EnumMember]
        MixedPurchasePrice = 0,
        [EnumMember]
        LastPurchasePrice = 1,
        [EnumMember]
        FixedPurchasePrice = 2
    }
}
