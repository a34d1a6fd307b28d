/*
 * Holds one article returned by a search, internal or external as IsExternalArticle says, with
 * codes, texts, stock, four sell prices, material groups, currency and VAT data and per-warehouse
 * quantities. It implements IPricedArticle through explicit members that read the matching public
 * properties. Equality and hashing use only IsExternalArticle and I3D, so results for the same id
 * from different sources stay distinct.
 */
using Bradefen.Interfaces.Sales.Receipts;
using System;
using System.Collections.Generic;

namespace Bradefen.Data.Entities.Sales.Receipts.Articles
{
    public class SearchedArticle : BaseEntity, IPricedArticle
    {
        public virtual bool IsExternalArticle { get; set; }
        public virtual ExternalSearchedArticleKind? ExternalArticleKind { get; set; }
        public virtual string ExternalArticleId { get; set; }
        public virtual string ExternalArticlePublicId { get; set; }

        public virtual int DistributorI3D { get; set; }
        public virtual string Distributor { get; set; }
        public virtual string ArticleCode { get; set; }
        public virtual string EANCode { get; set; }
        public virtual string ManufacturerCode { get; set; }
        public virtual string Caption { get; set; }
        public virtual string Description { get; set; }
        public virtual string Manufacturer { get; set; }
        public virtual decimal Quantity { get; set; }
        public virtual decimal QuantityAvailable { get; set; }

        public virtual decimal SellPrice1 { get; set; }
        public virtual decimal SellPrice2 { get; set; }
        public virtual decimal SellPrice3 { get; set; }
        public virtual decimal SellPrice4 { get; set; }

        /// <summary>
        /// Explicit implementations expose only getters: code holding an IPricedArticle reads these
        /// prices but cannot set them, while the virtual public properties stay writable.
        /// </summary>
        decimal IPricedArticle.SellPrice1 => SellPrice1;
        decimal IPricedArticle.SellPrice2 => SellPrice2;
        decimal IPricedArticle.SellPrice3 => SellPrice3;
        decimal IPricedArticle.SellPrice4 => SellPrice4;

        public virtual decimal RecommendedSellPrice { get; set; }
        decimal IPricedArticle.RecommendedSellPrice => RecommendedSellPrice;

        public virtual decimal ListPrice { get; set; }
        decimal IPricedArticle.ListPrice => ListPrice;
        public virtual decimal PurchasePrice { get; set; }

        int? IPricedArticle.MaterialGroupI3D => MaterialGroupI3D;
        public virtual int? MaterialGroupI3D { get; set; }
        public virtual string MaterialGroupCaption { get; set; }

        public virtual int? SubMaterialGroup1I3D { get; set; }
        public virtual string SubMaterialGroup1Caption { get; set; }

        public virtual int? SubMaterialGroup2I3D { get; set; }
        public virtual string SubMaterialGroup2Caption { get; set; }

        /// <summary>
        /// The interface's SecondaryMaterialGroupI3D reads SubMaterialGroup1I3D;
        /// SubMaterialGroup2I3D is not exposed through any of the explicit members shown.
        /// </summary>
        int? IPricedArticle.SecondaryMaterialGroupI3D => SubMaterialGroup1I3D;

        public virtual bool IsEndOfLifeArticle { get; set; }

        int? IPricedArticle.CurrencyFactorI3D => CurrencyFactorI3D;
        public virtual int? CurrencyFactorI3D { get; set; }

        decimal IPricedArticle.CurrencyFactor => CurrencyFactor;
        public virtual decimal CurrencyFactor { get; set; }
        public virtual int Precision { get; set; }
        public virtual decimal? VatRate { get; set; }
        public virtual int? VatI3D { get; set; }
        public virtual bool HasAdditionalArticles { get; set; }

        public virtual bool SerialNumbersAreMandatory { get; set; }

        public virtual bool IsTextEditable { get; set; }
        public virtual bool IsPartList { get; set; }

        public virtual decimal DefaultArticleSearchQuantity { get; set; }

        /// <summary>
        /// WarehouseQuantities has no initializer, so it is null until set; check it before
        /// enumerating.
        /// </summary>
        public virtual ICollection<SearchedArticleWarehouseQuantity> WarehouseQuantities { get; set; }

        public virtual DateTime? CreatedDate { get; set; }
        public virtual DateTime? ChangedDate { get; set; }

        public virtual decimal CalculatedCustomerPurchaseBasePrice { get; set; }
        public virtual decimal CalculatedCustomerSellBasePrice { get; set; }

        /// <summary>
        /// Typed comparison called by Equals(object), which has already ruled out null before
        /// casting.
        /// </summary>
        protected bool Equals(SearchedArticle other)
        {
            return IsExternalArticle.Equals(other.IsExternalArticle) && I3D == other.I3D;
        }

        /// <summary>
        /// Null gives false, the same reference gives true, and a different runtime type gives
        /// false, so a subclass instance never equals a plain SearchedArticle; only then are the
        /// two key fields compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((SearchedArticle)obj);
        }

        /// <summary>
        /// Mixes the same two fields Equals compares, so equal objects get equal hashes; unchecked
        /// lets the multiply wrap instead of throwing in a checked build.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hash = 0;
                // A bool hashes to 1 for true and 0 for false; for an external article with I3D 5,
                // hash becomes 0 ^ 1 = 1, then 1 * 397 ^ 5 = 392.
                hash = (hash * 397) ^ IsExternalArticle.GetHashCode();
                hash = (hash * 397) ^ I3D;
                return hash;
            }
        }
    }
}
