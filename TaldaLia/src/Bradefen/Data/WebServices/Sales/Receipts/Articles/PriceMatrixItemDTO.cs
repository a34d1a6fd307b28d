/*
 * Carries one row of an article's price matrix, with distributor, quantity, several purchase and
 * sell prices and descriptive text, as serializable data with no logic.
 */
namespace Bradefen.Data.WebServices.Sales.Receipts.Articles
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class PriceMatrixItemDTO
    {
        [DataMember]
        public string DistributorName { get; set; }

        [DataMember]
        public decimal Amount { get; set; }

        [DataMember]
        public decimal PurchasePrice { get; set; }

        [DataMember]
        public decimal RawPurchasePrice { get; set; }

        [DataMember]
        public decimal SellPrice { get; set; }

        /// <summary>
        /// Nullable, so a missing recommendation can be told apart from 0, which SellPrice,
        /// PurchasePrice and ListPrice cannot do.
        /// </summary>
        [DataMember]
        public decimal? RecommendedSellPrice { get; set; }

        /// <summary>
        /// Null when the row has no date.
        /// </summary>
        [DataMember]
        public DateTime? Date { get; set; }

        [DataMember]
        public string ArticleDescription { get; set; }

        [DataMember]
        public string DistributorArticleNumber { get; set; }

        [DataMember]
        public string ProductLine { get; set; }

        [DataMember]
        public decimal ListPrice { get; set; }

        [DataMember]
        public string Service { get; set; }

        [DataMember]
        public string Manufacturer { get; set; }
    }
}
