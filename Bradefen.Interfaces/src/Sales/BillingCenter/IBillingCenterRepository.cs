/*
 * Declares a contract search by filter. It returns an IList of object, so callers must cast each
 * entry themselves.
 */
using System.Collections.Generic;
using Bradefen.Interfaces.Repositories;

using Bradefen.Interfaces.Sales.BillingCenter.Contracts;

namespace Bradefen.Interfaces.Sales.BillingCenter
{
    public interface IBillingCenterRepository : IBaseRepository
    {
        IList<object> SearchBillingContracts(SearchBillingContractsFilter filter);
    }
}
