
/*
 * Pickup list line: AssetItemBase bound to PickupList as head.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.PickupLists;

public class PickupListItem : AssetItemBase<PickupList>
{
}
