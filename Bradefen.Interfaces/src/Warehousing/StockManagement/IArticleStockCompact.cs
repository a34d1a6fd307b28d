namespace Bradefen.Interfaces.Warehousing.StockManagement
{
    using System;

    /// Represents compact view of article stock
    public interface IArticleStockCompact
    {
        /// <summary>
        /// Null means the row has no secondary stock.
        /// </summary>
        int? SecondaryStockI3D { get; set; }

        /// <summary>
        /// The article this stock row belongs to.
        /// </summary>
        int ArticleI3D { get; set; }

        /// Stock
        double Stock { get; set; }

        /// Real stock
        double RealStock { get; set; }

        /// Minimum stock
        double? MinimumStock { get; set; }

        /// Intake
        double Intake { get; set; }

        /// In order stock
        double? StockInOrder { get; }

        /// In delivery stock
        double? StockInDelivery { get; }

        /// In repair
        double? StockInRepair { get; set; }

        /// Storage location I3D
        int? StorageLocationI3D { get; set; }

        /// Storage place I3D
        int? StoragePlaceI3D { get; set; }

        /// Own purchase price
        bool? OwnPurchasePrice { get; set; }

        /// Purchase price
        double? PurchasePrice { get; set; }

        /// Created date
        DateTime CreatedAt { get; set; }
    }
}
