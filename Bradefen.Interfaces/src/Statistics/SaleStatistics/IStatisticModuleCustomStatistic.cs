/*
 * Saved user-defined statistic: owner, name, statistic type and layout bytes, plus change tracking
 * from IChangeTrackingProperties.
 */
using System;
using Bradefen.Interfaces.Administration.Employees;

namespace Bradefen.Interfaces.Statistics.SaleStatistics
{
    public interface IStatisticModuleCustomStatistic : IBaseEntity, IChangeTrackingProperties
    {
        /// <summary>
        /// Nullable, so a saved statistic can have no owning employee.
        /// </summary>
        int? EmployeeI3D { get; set; }

        string Name { get; set; }

        StatisticTypes StatisticType { get; set; }

        /// <summary>
        /// Raw bytes whose layout format is not set by this interface.
        /// </summary>
        byte[] LayoutData { get; set; }
    }

    /// <summary>
    /// Values are explicit, so the stored number of each type stays fixed even if members are
    /// reordered.
    /// </summary>
    public enum StatisticTypes
    {
        SaleStatistic = 0,
        PurchaseStatistic = 1,
        HelpdeskStatistic = 2,
        /// <summary>
        /// Marked obsolete but kept at 3, so stored rows with that number still map to a name and
        /// new code using it gets a compiler warning.
        /// </summary>
        [Obsolete("Has it's own modul")]
        ContractEvaluationStatistic = 3,
        EmployeeStatistic = 4,
        OfferStatistic = 5,
        TicketTimerStatistic = 6,
        SalePurchaseArticleStatistic = 7
    }
}
