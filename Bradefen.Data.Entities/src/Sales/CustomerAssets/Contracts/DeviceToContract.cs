/*
 * Binds a master data list entry to a contract with a state and an optional in and out date.
 */
namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;

public class DeviceToContract : BaseEntity
{
    public virtual int ContractI3D { get; set; }
    public virtual int MasterDataListI3D { get; set; }
    public virtual int State { get; set; }
    public virtual DateTime? DateIN { get; set; }
    public virtual DateTime? DateOUT { get; set; }
}
