/*
 * Offer line: AssetItemBase bound to Offer as its head type.
 */
using System;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Offers;

[Serializable]
public class OfferItem : AssetItemBase<Offer>
{
}
