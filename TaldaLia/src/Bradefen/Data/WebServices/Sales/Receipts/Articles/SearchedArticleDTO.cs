/*
 * Describes one article found by a search, including articles from an external source, for
 * serialization to a client, and it inherits whatever BaseDTO declares. It bundles identification,
 * material group captions, stock figures, up to four sell prices, purchase and list prices,
 * currency and VAT data, flags that describe the article, and a nested list of per-warehouse
 * quantities. No member computes or validates anything, so consistency between related members
 * rests with whoever fills the object.
 */
namespace Bradefen.Data.WebServices.Sales.Receipts.Articles
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using TaldaLia.Bradefen.WebServices.Entities;
    using Bradefen.Interfaces.Sales.Receipts;

    [DataContract]
    public class SearchedArticleDTO : BaseDTO
    {
        [DataMember]
        public bool IsExternalArticle { get; set; }

        /// <summary>
        /// A nullable enum; the class does not tie it to IsExternalArticle, so the two can disagree
        /// unless the filler keeps them in step.
        /// </summary>
        [DataMember]
        public ExternalSearchedArticleKind? ExternalArticleKind { get; set; }

        [DataMember]
        public string ExternalArticleId { get; set; }

        [DataMember]
        public string ExternalArticlePublicId { get; set; }

        [DataMember]
        public int DistributorI3D { get; set; }

        [DataMember]
        public string Distributor { get; set; }

        [DataMember]
        public string ArticleCode { get; set; }

        [DataMember]
        public string EANCode { get; set; }

        [DataMember]
        public string ManufacturerCode { get; set; }

        [DataMember]
        public string Caption { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Manufacturer { get; set; }

        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public decimal QuantityAvailable { get; set; }

        /// <summary>
        /// Each material group level is a nullable id plus a caption string, set independently, so
        /// a caption can arrive with a null id or the reverse.
        /// </summary>
        [DataMember]
        public int? MaterialGroupI3D { get; set; }

        [DataMember]
        public string MaterialGroupCaption { get; set; }

        [DataMember]
        public int? SubMaterialGroup1I3D { get; set; }

        [DataMember]
        public string SubMaterialGroup1Caption { get; set; }

        [DataMember]
        public int? SubMaterialGroup2I3D { get; set; }

        [DataMember]
        public string SubMaterialGroup2Caption { get; set; }

        [DataMember]
        public bool IsEndOfLifeArticle { get; set; }


        /// <summary>
        /// The four numbered sell prices are separate decimals, so any slot left unset serializes
        /// as 0.
        /// </summary>
        [DataMember]
        public decimal SellPrice1 { get; set; }


        [DataMember]
        public decimal SellPrice2 { get; set; }


        [DataMember]
        public decimal SellPrice3 { get; set; }


        [DataMember]
        public decimal SellPrice4 { get; set; }


        [DataMember]
        public decimal RecommendedSellPrice { get; set; }

        [DataMember]
        public decimal ListPrice { get; set; }

        [DataMember]
        public decimal PurchasePrice { get; set; }

        /// <summary>
        /// The id is nullable while CurrencyFactor below is a plain decimal that defaults to 0, so
        /// a null id does not make the factor null.
        /// </summary>
        [DataMember]
        public int? CurrencyFactorI3D { get; set; }

        [DataMember]
        public decimal CurrencyFactor { get; set; }

        [DataMember]
        public int Precision { get; set; }

        /// <summary>
        /// The nullable rate and id let a missing VAT assignment travel as null instead of as a 0
        /// rate.
        /// </summary>
        [DataMember]
        public decimal? VatRate { get; set; }

        [DataMember]
        public int? VatI3D { get; set; }

        [DataMember]
        public bool HasAdditionalArticles { get; set; }

        [DataMember]
        public bool SerialNumbersAreMandatory { get; set; }

        [DataMember]
        public bool IsTextEditable { get; set; }

        [DataMember]
        public bool IsPartList { get; set; }

        [DataMember]
        public decimal DefaultArticleSearchQuantity { get; set; }

        /// <summary>
        /// Not initialized here, so it is null until assigned and needs a null check before
        /// iterating.
        /// </summary>
        [DataMember]
        public ICollection<SearchedArticleWarehouseQuantityDTO> WarehouseQuantities { get; set; }

        [DataMember]
        public DateTime? CreatedDate { get; set; }

        [DataMember]
        public DateTime? ChangedDate { get; set; }

        [DataMember]
        public decimal CalculatedCustomerPurchaseBasePrice { get; set; }

        [DataMember]
        public decimal CalculatedCustomerSellBasePrice { get; set; }
    }
}
