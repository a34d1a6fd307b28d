/*
 * Describes one article in web cart search results: codes, texts, links, prices, distributor stock
 * and import date. Most numbers are nullable so missing data stays distinct from zero.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.Sales.Receipts
{
    [DataContract]
    public class WebCartArticleDTO : BaseDTO
    {
        [DataMember]
        public string ManufacturerCode { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string AdditionalInfo { get; set; }

        [DataMember]
        public string DataSheetUrl { get; set; }

        /// <summary>
        /// List price and its discount may be null, but CalculatedPrice is a non-nullable decimal
        /// and reads as 0 when not set.
        /// </summary>
        [DataMember]
        public decimal? ListPrice { get; set; }

        [DataMember]
        public decimal? ListPriceDiscountInPercent { get; set; }

        [DataMember]
        public decimal CalculatedPrice { get; set; }

        [DataMember]
        public decimal? DistributorQuantityAvailable { get; set; }

        [DataMember]
        public DateTime? ArticleImportDate { get; set; }
        [DataMember]
        public string ITscopePdfUrl { get; set; }

        [DataMember]
        public string ITscopeThumbnailImageUrl { get; set; }
    }
}
