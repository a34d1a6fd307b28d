/*
 * Describes one article record for export: identifying codes, text, a two-level material grouping,
 * quantity and prices as doubles, and nested accessories of the same shape.
 */
using System.Collections.Generic;

namespace Bradefen.Data.Entities.EDI.ArticleExport
{
    /// <summary>
    /// Provides the IArticle class
    /// </summary>
    public interface IArticle
    {
        int I3D { get; set; }

        string ArticleCode { get; set; }

        string ManufacturerCode { get; set; }

        string EANCode { get; set; }

        string ShortDescription { get; set; }

        string Description { get; set; }

        string ManufacturerName { get; set; }

        string MainMaterialGroup { get; set; }

        string SubMaterialGroup1 { get; set; }

        string SubMaterialGroup2 { get; set; }

        string PictureWebLink { get; set; }

        double Quantity { get; set; }

        double GrossPrice { get; set; }

        double PurchasePrice { get; set; }

        double TaxRate { get; set; }

        double Price1 { get; set; }

        string DistributorName { get; set; }

        /// <summary>
        /// Weight is held as text, unlike the numeric quantity and price members.
        /// </summary>
        string ArticleWeight { get; set; }

        /// <summary>
        /// Each accessory is itself an IArticle, so accessories can carry their own accessories.
        /// </summary>
        IList<IArticle> ArticleAccessories { get; set; }
    }
}
