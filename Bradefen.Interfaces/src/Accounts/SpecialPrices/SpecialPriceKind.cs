/*
 * Lists five ways a special price is derived, numbered 0 to 4, each with a German Description;
 * SurchargePurchasePrice is 0, so an unset value reads as that kind.
 */
using System.ComponentModel;

namespace Bradefen.Interfaces.Accounts.SpecialPrices
{
    public enum SpecialPriceKind
    {
        [Description("Aufschlag auf EK")]
        SurchargePurchasePrice = 0,

        [Description("Abschlag von EVP")]
        ReduceRecommendedSellPrice = 1,

        [Description("Festpreis")]
        FixedPrice = 2,

        [Description("Abschlag auf VK")]
        ReduceSellPrice = 3,

        [Description("Abschlag auf Listenpreis")]
        ReduceListPrice = 4
    }
}
