/*
 * Contracts for an article and for three variable attribute flags; the article bundles codes,
 * texts, material groups, secondary stocks, volume prices and creation and change audit data.
 */
using System;
using System.Collections.Generic;
using Bradefen.Interfaces.UI.UserFormProfiling;
using Bradefen.Interfaces.Warehousing.InventoryManagement;
using Bradefen.Interfaces.Warehousing.StockManagement;

namespace Bradefen.Interfaces.Warehousing
{
    /// <summary>
    /// Three generic bool flags whose meaning is set by whoever implements them.
    /// </summary>
    public interface IVariableAttributes
    {
        bool VarAttribute1 { get; set; }

        bool VarAttribute2 { get; set; }

        bool VarAttribute3 { get; set; }
    }

    public interface IArticle
    {
        string State { get; set; }

        string ArticleCode { get; set; }

        string ManufacturerCode { get; set; }

        string EANCode { get; set; }

        string ShortDescription { get; set; }

        string Description { get; set; }

        string MailToCollection { get; set; }

        /// <summary>
        /// Get-only, so callers add or remove entries in the list the article owns instead of
        /// replacing it.
        /// </summary>
        IList<ISecondaryStockArticle> SecondaryStocks { get; }

        IMaterialGroup MaterialGroup { get; set; }

        ISecondaryMaterialGroup SecondaryMaterialGroup { get; set; }

        IList<IArticleVolumePrices> VolumePrices { get; }

        /// <summary>
        /// Audit fields are nullable, so an article can lack change or creation data.
        /// </summary>
        DateTime? ChangedDate { get; set; }

        int? ChangedFromI3D { get; set; }

        DateTime? CreationDate { get; set; }

        int? CreatedFromI3D { get; set; }
    }
}
