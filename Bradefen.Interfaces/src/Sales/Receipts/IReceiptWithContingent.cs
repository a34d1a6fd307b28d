/*
 * Contingent settings and counters on a receipt: kind, value and minimum order amount, optional
 * balance article, deviating interval, used hours and amounts, residual value start, limit
 * billing, overbooking and a billing contract key.
 */
using Bradefen.Interfaces.Sales.BillingCenter.Contracts;
using System;
namespace Bradefen.Interfaces.Sales.Receipts
{
    public interface IReceiptWithContingent : IReceiptBase
    {
        /// <summary>
        /// ContingentKind, DeviationContingentIntervallKind and ExtraKind are plain ints, while
        /// ContingentLimitKind further down uses the ContingentLimitKinds enum and may be null.
        /// </summary>
        int ContingentKind { get; set; }
        decimal ContingentValue { get; set; }
        decimal ContingentMinimalOrderAmount { get; set; }
        int? ContingentBalanceArticleI3D { get; set; }
        int? DeviationgContingentIntervalDuration { get; set; }
        int DeviationContingentIntervallKind { get; set; }
        bool UseContingentBalanceArticle { get; set; }
        /// <summary>
        /// Used hours and amounts are kept separately for the contingent and for its balance, all
        /// as non-nullable decimals.
        /// </summary>
        decimal ContingentUsedHours { get; set; }
        decimal ContingentUsedAmount { get; set; }
        decimal ContingentBalanceUsedHours { get; set; }
        decimal ContingentBalanceUsedAmount { get; set; }
        DateTime? ContingentResidualValueStartDate { get; set; }
        decimal ContingentResidualValueStart { get; set; }
        /// <summary>
        /// Submaterial groups are held together in one string rather than a list.
        /// </summary>
        string ContingentSubmaterialGroups { get; set; }
        bool IsContingentLimitBilling { get; set; }
        decimal ContingentLimitValue { get; set; }
        ContingentLimitKinds? ContingentLimitKind { get; set; }
        int? Overbooking { get; set; }
        int ExtraKind { get; set; }
        bool TakeRest { get; set; }
        int? ContingentBillingContractI3D { get; set; }
    }
}
