/*
 * Saved pickup list version marked IVersionControlledAsset, with no own members.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.Interfaces;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.PickupLists;

public class PickupListVersion : PickupList, IVersionControlledAsset
{
}
