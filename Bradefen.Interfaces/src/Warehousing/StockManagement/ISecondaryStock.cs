/*
 * Describes a secondary stock by identity, state, number, description, cost center and optional
 * creation and change dates.
 */
namespace Bradefen.Interfaces.Warehousing.StockManagement
{
    using System;

    /// Represents secondary stock interface
    public interface ISecondaryStock
    {
        int I3D { get; set; }

        int State { get; set; }

        int Number { get; set; }

        string Description { get; set; }

        int CostCenter { get; set; }

        DateTime? CreationDate { get; set; }

        DateTime? ChangedDate { get; set; }

        /// <summary>
        /// Plain bool here, whereas OwnPurchasePrice per article in IArticleStockCompact and
        /// ISecondaryStockArticle is bool?.
        /// </summary>
        bool OwnPurchasePrice { get; set; }
    }
}
