/*
 * Stores a price for a contract item's counter, tied to both the position counter and the device
 * click counter. PriceValidFrom is an int, and PurchasePrice is optional.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;

public class ContractPositionCounterPricing : BaseEntity
{
    public virtual int ContractItemI3D { get; set; }
    public virtual int PriceValidFrom { get; set; }
    public virtual decimal Price { get; set; }
    public virtual int ContractPositionCounterI3D { get; set; }
    public virtual int DeviceClickCounterI3D { get; set; }
    public virtual decimal? PurchasePrice { get; set; }
    public virtual bool IsActive { get; set; }
}
