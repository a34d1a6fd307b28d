/*
 * Defines the delivery list head, version, item and lock types. The abstract base sets the asset
 * kind, so every concrete head or version carries the delivery list kind from construction.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.AssetLocks;
using Bradefen.Data.Entities.Sales.CustomerAssets.Interfaces;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.DeliveryLists;

[Serializable]
public class DeliveryList : DeliveryListBase
{
    public DeliveryList()
    {
    }
}

/// <summary>
/// Adds no members, so anything IVersionControlledAsset requires is met by inherited members.
/// </summary>
public class DeliveryListVersion : DeliveryList, IVersionControlledAsset
{
}

public abstract class DeliveryListBase : CustomerAssetExtended<DeliveryListItem>
{
    public DeliveryListBase()
    {
        // Runs before any derived constructor body, so a subclass can still change AssetKindOa
        // afterward.
        AssetKindOa = Bradefen.Interfaces.BradefenObjectKindNumeric.DeliveryListClass;
    }
    public virtual bool ClosedThroughRMA { get; set; }
    public virtual bool Error { get; set; }
    public virtual string ErrorMessage { get; set; }
    public virtual int? DeliveryState { get; set; }
    public virtual bool Leasing { get; set; }
    public virtual double LeasingFee { get; set; }
    public virtual int LeasingMonths { get; set; }
    public virtual double LeasingRate { get; set; }
    public virtual double LeasingSatz { get; set; }
}

[Serializable]
public class DeliveryListItem : AssetItemBase<DeliveryList>
{
    public DeliveryListItem()
    {
    }
}

public class DeliveryListLock : AssetLock
{
}
