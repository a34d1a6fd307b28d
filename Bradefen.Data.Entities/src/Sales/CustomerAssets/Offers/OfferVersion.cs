/*
 * Saved offer version: an Offer subtype marked IVersionControlledAsset.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.Interfaces;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Offers;

public class OfferVersion : Offer, IVersionControlledAsset
{
}
