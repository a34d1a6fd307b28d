using System;
using Bradefen.Data.Entities.Sales.CustomerAssets.AutomaticFactura;
using Bradefen.Data.Entities.Sales.CustomerAssets.Contracts;
using Bradefen.Data.Entities.Warehousing;
using Bradefen.Interfaces.Logistics.Warehousing;

namespace Bradefen.BusinessLogic.Sales.CustomerAssets.AutomaticFactura
{
    /// <summary>
    /// Container class for static methods that are used to work with RMM management
    /// </summary>
    public static class AutomaticFacturaRMMStatics
    {
        /// <summary>
        /// Gets the rmm amount (how many will be calculated) and the rmm total quantity (how many are in C1D in RMM panel)
        /// </summary>
        /// <param name="articleReference">The reference article</param>
        /// <param name="rmmToReference">the rmm information to fetch the items from</param>
        /// <param name="intervalCount">the count of intervals (monthly interval = 12)</param>
        /// <param name="article">the rmm article</param>
        /// <returns>a tuple: item1 = rmm total article count, item2 = rmm calculated article count (used for contracting)</returns>
        public static (decimal, decimal) GetRMMAmount(
            ContractArticleReferenzes articleReference,
            AutomaticFacturaRMMArticlesAggregated rmmToReference,
            decimal intervalCount,
            ArticleLight article)
        {
            decimal overridenCalc = default;
            decimal overridenCount = default;

            // With no average item count, both values are zero, even when the contract sets an
            // amount.
            if(rmmToReference.AverageItemCount == decimal.Zero)
            {
                return (overridenCount, overridenCalc);
            }

            overridenCalc = rmmToReference.AverageItemCount * intervalCount;
            overridenCount = overridenCalc;

            //If the amount of the first calculation metric is set !0, and not both constraints are set, we look for under- or overbooking
            if (articleReference.ContractAmount.GetValueOrDefault() != 0)
            {
                // When both overbooking and underbooking are considered, the count keeps the
                // calculated value.
                if (!articleReference.ConsiderOverbooking || !articleReference.ConsiderUnderbooking)
                {
                    // Contract amount over the whole period, e.g. amount 5 with intervalCount 12
                    // gives 60.
                    decimal referenceC1D = (decimal)articleReference.ContractAmount.Value * intervalCount;
                    if (!articleReference.ConsiderOverbooking && !articleReference.ConsiderUnderbooking) //no consideration
                    {
                        // With neither option considered, the count is fixed at the contract
                        // amount whatever was measured.
                        overridenCount = referenceC1D;
                    }
                    else if (articleReference.ConsiderOverbooking && overridenCalc < referenceC1D) //overbooking is set, but the regular count is smaller than the reference
                    {
                        // Overbooking raises the count to the contract amount as a minimum, e.g.
                        // calculated 48 against 60 gives 60.
                        overridenCount = referenceC1D;
                    }
                    else if (articleReference.ConsiderUnderbooking && overridenCalc > referenceC1D) //underbooking is set
                    {
                        // Underbooking caps the count at the contract amount as a maximum, e.g.
                        // calculated 72 against 60 gives 60.
                        overridenCount = referenceC1D;
                    }
                }
            }

            // Only the calculated value's fractional part decides whether both values are rounded.
            // A fraction of 0.001 or less is kept unrounded, e.g. 2.5 * 12 = 30 skips rounding.
            if (overridenCalc % 1 > 0.001M)
            {
                switch (article.WorkUnitRounding)
                {
                    case WorkUnitRounding.RoundUp:
                    {
                        overridenCalc = Math.Ceiling(overridenCalc);
                        overridenCount = Math.Ceiling(overridenCount);
                    } break;
                    case WorkUnitRounding.RoundDown:
                    {
                        overridenCalc = Math.Floor(overridenCalc);
                        overridenCount = Math.Floor(overridenCount);
                    } break;
                    default:
                    {
                        overridenCalc = Math.Round(overridenCalc);
                        overridenCount = Math.Round(overridenCount);
                    } break;
                }
            }

            // Count comes first and the calculated amount second, the reverse of the local
            // declaration order.
            return (overridenCount, overridenCalc);
        }
    }
}
