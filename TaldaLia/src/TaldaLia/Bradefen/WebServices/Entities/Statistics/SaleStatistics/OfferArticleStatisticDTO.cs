/*
 * Describes one article line of an offer for statistics. It holds the receipt number, the account
 * with up to six adviser names and a default address, the article with its material groups, and
 * quantity and price figures. It adds offer data such as classification, lost reason, probability,
 * state and project. Only members marked DataMember are serialized, and their property names
 * become the element names, so renaming a property changes the contract.
 */
using TaldaLia.Bradefen.WebServices.Entities.Accounts;
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.SaleStatistics
{
    [DataContract]
    public class OfferArticleStatisticDTO : BaseDTO
    {
        [DataMember]
        public int ReceiptNumber { get; set; }

        [DataMember]
        public int AccountI3D { get; set; }

        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public string AccountAdviser1FullName { get; set; }

        [DataMember]
        public string AccountAdviser2FullName { get; set; }

        [DataMember]
        public string AccountAdviser3FullName { get; set; }

        [DataMember]
        public string AccountAdviser4FullName { get; set; }

        [DataMember]
        public string AccountAdviser5FullName { get; set; }

        [DataMember]
        public string AccountAdviser6FullName { get; set; }

        [DataMember]
        public string AccountWithDefaultAddress { get; set; }

        [DataMember]
        public string AccountDefaultAddressStreet { get; set; }

        [DataMember]
        public string AccountDefaultAddressZip { get; set; }

        [DataMember]
        public string AccountDefaultAddressCity { get; set; }

        [DataMember]
        public string AccountDefaultAddressCountry { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        /// <summary>
        /// Articlecode is spelled with a lower-case c, and the serialized name follows this
        /// spelling, so clients depend on it exactly as written.
        /// </summary>
        [DataMember]
        public string Articlecode { get; set; }

        [DataMember]
        public string MaterialGroup { get; set; }

        [DataMember]
        public string SecondaryMaterialGroup { get; set; }

        [DataMember]
        public decimal Quantity { get; set; }

        [DataMember]
        public decimal PriceRevenue { get; set; }

        [DataMember]
        public decimal PriceEarning { get; set; }

        /// <summary>
        /// PriceEarningInProcent arrives as a ready value. The class does not compute it from
        /// PriceRevenue and PriceEarning, so the producer must keep the three consistent.
        /// </summary>
        [DataMember]
        public decimal PriceEarningInProcent { get; set; }

        [DataMember]
        public string SalesRepresentative { get; set; }

        [DataMember]
        public string ArticleManufacturer { get; set; }

        [DataMember]
        public string SalesRepresentativeDepartments { get; set; }

        [DataMember]
        public string ServiceArticleEmployee { get; set; }

        [DataMember]
        public string BranchName { get; set; }

        [DataMember]
        public decimal PricePurchasing { get; set; }

        [DataMember]
        public string CostCentreNumber { get; set; }

        [DataMember]
        public bool IsAlternativeDeliveryAddress { get; set; }

        [DataMember]
        public string DeliveryAddressZip { get; set; }

        [DataMember]
        public string DeliveryAddressCity { get; set; }

        [DataMember]
        public string DeliveryAddressCountry { get; set; }

        [DataMember]
        public string OfferClassification { get; set; }

        [DataMember]
        public string OfferLostReason { get; set; }

        [DataMember]
        public string ProjectNumber { get; set; }

        /// <summary>
        /// OfferProbability is a string rather than a number, so clients receive it as text.
        /// </summary>
        [DataMember]
        public string OfferProbability { get; set; }

        [DataMember]
        public string OfferState { get; set; }

        /// <summary>
        /// ProjectDate is the only nullable date here and may be null. Date always carries a value
        /// and defaults to DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime? ProjectDate { get; set; }
    }
}
