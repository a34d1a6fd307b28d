/*
 * Saved order version: an Order subtype marked IVersionControlledAsset.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.Interfaces;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Orders;

public class OrderVersion : Order, IVersionControlledAsset
{
}
