/*
 * Represents one article line of a receipt for statistics, with the receipt kind given as a
 * BradefenObjectKindNumeric enum value. Around the article it adds account data with advisers,
 * default address and contact, plus delivery address, cost centre and carrier, and contract data.
 * It also holds company group, sales area, payment condition and account types. Unlike
 * SaleStatisticDTO, it has a single Price member in place of revenue, earning and purchasing
 * prices, and it has no invoice address or service classification.
 */
using TaldaLia.Bradefen.WebServices.Entities.Accounts;
using System;
using System.Runtime.Serialization;
using Bradefen.Interfaces;

namespace TaldaLia.Bradefen.WebServices.Entities.Statistics.SaleStatistics
{
    [DataContract]
    public class SalePurchaseArticleStatisticDTO : BaseDTO
    {
        [DataMember]
        public int ReceiptNumber { get; set; }

        /// <summary>
        /// ReceiptKind is an enum here but a string in SaleStatisticDTO, so code that maps between
        /// the two contracts must convert the value.
        /// </summary>
        [DataMember]
        public BradefenObjectKindNumeric ReceiptKind { get; set; }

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
        public string AccountDefaultContactName { get; set; }

        [DataMember]
        public string AccountDefaultContactEmail { get; set; }

        [DataMember]
        public string AccountDefaultContactPhone { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public string Articlecode { get; set; }

        [DataMember]
        public string MaterialGroup { get; set; }

        [DataMember]
        public string SecondaryMaterialGroup { get; set; }

        [DataMember]
        public decimal Quantity { get; set; }

        /// <summary>
        /// Price is the only price member in this contract. Which figure it holds is decided by
        /// whoever fills the object.
        /// </summary>
        [DataMember]
        public decimal Price { get; set; }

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
        public string CostCentreNumber { get; set; }

        [DataMember]
        public string CostCarrierNumber { get; set; }

        [DataMember]
        public bool IsAlternativeDeliveryAddress { get; set; }

        [DataMember]
        public string DeliveryAddressZip { get; set; }

        [DataMember]
        public string DeliveryAddressCity { get; set; }

        [DataMember]
        public string DeliveryAddressCountry { get; set; }

        /// <summary>
        /// ContractNumber is nullable and may be null, and the contract caption strings may
        /// likewise be null. IsContractInvoice is a plain bool that defaults to false.
        /// </summary>
        [DataMember]
        public int? ContractNumber { get; set; }

        [DataMember]
        public string ContractCaption { get; set; }

        [DataMember]
        public string ContractKindCaption { get; set; }

        [DataMember]
        public string ArticleKind { get; set; }

        [DataMember]
        public bool IsContractInvoice { get; set; }

        /// <summary>
        /// QuantityInHours is separate from Quantity and is not derived from it here, so producers
        /// must set both.
        /// </summary>
        [DataMember]
        public decimal QuantityInHours { get; set; }

        /// <summary>
        /// ArticleNumber and ArticleI3D sit beside Articlecode as separate members, and no link
        /// between the three is enforced here.
        /// </summary>
        [DataMember]
        public string ArticleNumber { get; set; }

        [DataMember]
        public int ArticleI3D { get; set; }

        [DataMember]
        public string ReceiptAdviser1ShortSign { get; set; }

        [DataMember]
        public string ReceiptAdviser1Departments { get; set; }

        /// <summary>
        /// CompanyGroupI3D is nullable, unlike AccountI3D and ArticleI3D, which read 0 when unset.
        /// </summary>
        [DataMember]
        public int? CompanyGroupI3D { get; set; }

        [DataMember]
        public string CompanyGroupName { get; set; }

        [DataMember]
        public string SalesAreaCaption { get; set; }

        [DataMember]
        public string CustomerOriginCaption { get; set; }

        [DataMember]
        public string ProductLine { get; set; }

        [DataMember]
        public string PaymentConditionCaption { get; set; }

        [DataMember]
        public bool UpdatesCashbook { get; set; }

        [DataMember]
        public string ArticleManufacturerCode { get; set; }

        [DataMember]
        public string AccountTypes { get; set; }
    }
}
