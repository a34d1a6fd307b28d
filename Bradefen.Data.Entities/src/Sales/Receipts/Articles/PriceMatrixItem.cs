/*
 * One row of a price matrix for one distributor: amount, purchase, raw purchase, sell and list
 * prices, plus article, product line, service and manufacturer text. Money values are decimal;
 * only RecommendedSellPrice and Date may be null.
 */
using System;

namespace Bradefen.Data.Entities.Sales.Receipts.Articles
{
    /// <summary>
    /// Represents one price matrix item
    /// </summary>
    public class PriceMatrixItem : PersistedEntity
    {
        public string DistributorName { get; set; }
        public decimal Amount { get; set; }
        public decimal PurchasePrice { get; set; }
        public decimal RawPurchasePrice { get; set; }
        public decimal SellPrice { get; set; }
        public decimal? RecommendedSellPrice { get; set; }
        public DateTime? Date { get; set; }
        public string ArticleDescription { get; set; }
        public string DistributorArticleNumber { get; set; }
        public string ProductLine { get; set; }
        public decimal ListPrice { get; set; }
        public string Service { get; set; }
        public string Manufacturer { get; set; }
    }
}
