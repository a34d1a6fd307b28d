/*
 * Gives contracts their own AssetLock type without adding any members.
 */
using Bradefen.Data.Entities.Sales.CustomerAssets.AssetLocks;

namespace Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;

public class ContractLock : AssetLock
{
}
