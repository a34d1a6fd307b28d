/*
 * Compact article view with id, state, codes, texts, material group, four prices plus list,
 * minimum, retail and purchase prices, tax, precision and divisibility, audit data and an early
 * payment discount flag.
 */
using System;
using Bradefen.Interfaces.UI.UserFormProfiling;

namespace Bradefen.Interfaces.Warehousing
{
    public interface IArticleCompact
    {
        int I3D { get; set; }

        string State { get; set; }

        bool EOL { get; set; }

        string Articlecode { get; set; }

        string Manufacturercode { get; set; }

        string EANCode { get; set; }

        string ShortDescription { get; set; }

        string Description { get; set; }

        IMaterialGroupCompact MaterialGroup { get; set; }

        /// <summary>
        /// Secondary material group is only an optional id, while the primary group is a compact
        /// object.
        /// </summary>
        int? SecondaryMaterialGroupI3D { get; set; }

        decimal Price1 { get; set; }

        decimal Price2 { get; set; }

        decimal Price3 { get; set; }

        decimal Price4 { get; set; }

        decimal RecommendRetailPrice { get; set; }

        decimal MinimumPrice { get; set; }

        decimal ListPrice { get; set; }

        decimal PurchasePrice { get; set; }

        int? TaxI3D { get; set; }

        /// <summary>
        /// Nullable rate next to a nullable tax id, so an article can have no tax data at all.
        /// </summary>
        decimal? TaxRate { get; set; }

        /// <summary>
        /// Int precision set beside an IsDivisible flag; the link between the two is not set here.
        /// </summary>
        int Precision { get; set; }

        bool IsDivisible { get; set; }

        DateTime? ChangedDate { get; set; }

        int? ChangedFromI3D { get; set; }

        DateTime? CreationDate { get; set; }
        
        int? CreatedFromI3D { get; set; }

        /// <summary>
        /// Nullable bool, so it can be true, false or not set.
        /// </summary>
        bool? NoEarlyPaymentDiscountAllowed { get; set; }
    }
}
