/*
 * Assigns an element, identified by ElementI3D and a GroupToContingentKinds value, to a contract's
 * contingent, along with a material group id.
 */
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts.Contracts;

public class GroupToContingent : BaseEntity
{
    public virtual int ContractI3D { get; set; }
    public virtual int ElementI3D { get; set; }
    public virtual GroupToContingentKinds Kind { get; set; }
    public virtual int MaterialGroupID { get; set; }
}
