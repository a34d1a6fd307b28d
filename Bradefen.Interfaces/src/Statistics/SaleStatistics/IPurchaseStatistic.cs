/*
 * One row of a purchase statistic, giving account, date, article, material groups, quantity,
 * revenue, manufacturer and sales representative data.
 */
using System;

namespace Bradefen.Interfaces.Statistics.SaleStatistics
{
    public interface IPurchaseStatistic : IBaseEntity
    {
        string AccountName { get; set; }

        DateTime Date { get; set; }

        string Articlecode { get; set; }
        
        string MaterialGroup { get; set; }
        
        string SecondaryMaterialGroup { get; set; }
        
        /// <summary>
        /// Decimal, so fractional quantities can be held.
        /// </summary>
        decimal Quantity { get; set; }

        decimal PriceRevenue { get; set; }
        
        string SalesRepresentative { get; set; }

        string ArticleManufacturer { get; set; }
        
        string SalesRepresentativeDepartments { get; set; }
    }
}
