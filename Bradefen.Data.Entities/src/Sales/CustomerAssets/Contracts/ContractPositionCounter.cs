/*
 * Tracks a counter reading for one contract item and device click counter, with a nullable current
 * count and date, free copy allowances and an active flag.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;

public class ContractPositionCounter : BaseEntity
{
    public virtual int ContractItemI3D { get; set; }
    public virtual int? CurrentCount { get; set; }
    public virtual DateTime? CurrentCountDate { get; set; }
    public virtual int FreeCopy { get; set; }
    public virtual int FreeCopyAdditive { get; set; }
    public virtual int DeviceClickCounterI3D { get; set; }
    public virtual bool IsActive { get; set; }
}
