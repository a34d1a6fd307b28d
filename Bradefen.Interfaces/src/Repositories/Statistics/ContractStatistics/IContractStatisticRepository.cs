/*
 * Reads contract statistics inside a Result; the customer id is nullable, so callers may pass null
 * instead of an id.
 */
using System.Collections.Generic;

using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Statistics.ContractStatistics;

namespace Bradefen.Interfaces.Repositories.Statistics.ContractStatistics
{
    public interface IContractStatisticRepository
    {
        Result<IList<IContractStatistic>> GetContractStatistic(int? customerI3D);
    }
}
