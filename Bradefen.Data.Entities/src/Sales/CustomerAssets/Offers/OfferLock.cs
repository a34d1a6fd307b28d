/*
 * Lock entry for offers; adds nothing to AssetLock.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Offers;

public class OfferLock : AssetLocks.AssetLock
{
}
