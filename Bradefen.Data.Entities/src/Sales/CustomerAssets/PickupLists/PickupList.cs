/*
 * Pickup list head over plain CustomerAsset, without the extended party fields.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.PickupLists;

public class PickupList : PickupListBase
{
}

public abstract class PickupListBase : CustomerAsset<PickupListItem>
{
}
