/*
 * Holds one imported distributor article row: codes, nullable prices, availability, manufacturer,
 * EAN, dimensions, links, texts, material groups and amounts, tied to a distributor and an import
 * by integer values. Unlike the neighbouring entities, it has no base class and carries its own
 * I3D0 integer. StringLength attributes cap the text members, but those limits are checked only
 * where data-annotation validation is run.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Bradefen.Data.Entities.Warehousing.ArticleImports
{
    public class DistributorArticleList
    {
        public virtual int I3D0 { get; set; }

        public virtual int DistributorI3D { get; set; }

        [StringLength(100)]
        public virtual string Code { get; set; }

        /// <summary>
        /// These are nullable, so a missing price can be told apart from a price of 0.
        /// </summary>
        public virtual decimal? PurchasePrice { get; set; }

        public virtual decimal? PurchasePriceOrig { get; set; }

        public virtual decimal? SellPrice { get; set; }

        public virtual decimal? RecomendedPrice { get; set; }

        [StringLength(50)]
        public virtual string Availability { get; set; }

        [StringLength(100)]
        public virtual string Manufacturer { get; set; }

        [StringLength(10)]
        public virtual string Language { get; set; }

        /// <summary>
        /// Thirteen characters fit an EAN-13 code, and shorter EAN-8 values also pass.
        /// </summary>
        [StringLength(13)]
        public virtual string EAN { get; set; }

        [StringLength(20)]
        public virtual string FollowerArticle { get; set; }

        [StringLength(50)]
        public virtual string Garantee { get; set; }

        /// <summary>
        /// This is kept as text of up to 100 characters, unlike the nullable decimal prices around
        /// it.
        /// </summary>
        [StringLength(100)]
        public virtual string SpecialPurchasePrice { get; set; }

        public virtual DateTime? SpecialPurchasePriceAvailableUntil { get; set; }

        /// <summary>
        /// Dimensions and weight are strings of at most 10 characters, not numbers; NettoWeight
        /// further down is the only decimal weight.
        /// </summary>
        [StringLength(10)]
        public virtual string Height { get; set; }

        [StringLength(10)]
        public virtual string Width { get; set; }

        [StringLength(10)]
        public virtual string Length { get; set; }

        [StringLength(10)]
        public virtual string Weight { get; set; }

        [StringLength(255)]
        public virtual string Datasheet { get; set; }

        [StringLength(255)]
        public virtual string Image { get; set; }

        [StringLength(50)]
        public virtual string DistributorCode { get; set; }

        [StringLength(50)]
        public virtual string MainArticle { get; set; }

        [StringLength(50)]
        public virtual string AdditionalArticle { get; set; }

        [StringLength(8000)]
        public virtual string Text { get; set; }

        public virtual decimal? NettoWeight { get; set; }

        /// <summary>
        /// ImportDate is not nullable, so an unset value reads as DateTime.MinValue.
        /// </summary>
        public virtual DateTime ImportDate { get; set; }

        [StringLength(30)]
        public virtual string EgisNumber { get; set; }

        [StringLength(50)]
        public virtual string ProductLine { get; set; }

        public virtual decimal? Listenprice { get; set; }

        public virtual int? MaterialGroup { get; set; }

        public virtual int? SubMaterialGroup1 { get; set; }

        public virtual int? SubMaterialGroup2 { get; set; }

        public virtual decimal? AvailabilityAmount { get; set; }

        public virtual decimal? MinimumPurchaseAmount { get; set; }

        public virtual int ArticleImportI3D { get; set; }
    }
}
