/*
 * Declares access to sales statistics. Purchase statistics are read through a filter. Custom
 * statistics are created, loaded, saved and deleted, with every call tied to the current employee
 * id. Except for creation, results come wrapped in Result.
 */
using System.Collections.Generic;

using Bradefen.Interfaces.BL;
using Bradefen.Interfaces.Statistics.SaleStatistics;

namespace Bradefen.Interfaces.Repositories.Statistics.SaleStatistics
{
    public interface ISaleStatisticRepository : IBaseRepository
    {
        Result<IList<IPurchaseStatistic>> GetPurchaseStatistic(PurchaseStatisticFilter filter);

        IStatisticModuleCustomStatistic CreateNewCustomStatistic(int currentEmployeeI3D);

        Result<IList<IStatisticModuleCustomStatistic>> LoadCustomStatistics(int currentEmployeeI3D, CustomStatisticFilter filter);

        /// <summary>
        /// Save yields a Result carrying an int rather than the statistic object.
        /// </summary>
        Result<int> SaveCustomStatistic(int currentEmployeeI3D, IStatisticModuleCustomStatistic customStatistic);

        Result DeleteCustomStatistic(int currentEmployeeI3D, int customStatisticI3D);
    }
}
