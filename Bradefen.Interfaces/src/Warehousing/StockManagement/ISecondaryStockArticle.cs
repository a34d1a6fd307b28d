/*
 * Links one article to a secondary stock and holds its quantities, location and price, using
 * object references where IArticleStockCompact uses I3D numbers.
 */
namespace Bradefen.Interfaces.Warehousing.StockManagement
{
    using Bradefen.Interfaces.Administration.Employees;
    using Bradefen.Interfaces.Logistics.Warehousing;
    using System;

    /// Represent secondary stock article
    public interface ISecondaryStockArticle
    {
        int I3D { get; set; }

        IStock SecondaryStock { get; set; }

        IArticleLight Article { get; set; }

        double Stock { get; set; }

        double ArticleInProcure { get; set; }

        double? MinimumStock { get; set; }

        double? StockInRepair { get; set; }

        /// <summary>
        /// StorageArea has its own StorageLocation, so both place references are set separately.
        /// </summary>
        IStoragePlace StorageLocation { get; set; }

        IStorageArea StorageArea { get; set; }

        /// <summary>
        /// Both price fields are nullable, so a row may leave them unset.
        /// </summary>
        bool? OwnPurchasePrice { get; set; }

        double? PurchasePrice { get; set; }

        DateTime? CreatedAt { get; set; }

        IEmployeePreview CreatedFrom { get; set; }
    }
}
